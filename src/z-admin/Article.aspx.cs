/*
 * Handles the article form's preview button: it copies every field into session under article.*
 * keys, then redirects one folder up to PreviewArticle.aspx.
 */
using System;

public partial class z_admin_Article : System.Web.UI.Page
{
	/// <summary>
	/// PreviewArticle reads these session values and clears them once it has shown them.
	/// </summary>
	protected void btnPreview_Click(object sender, EventArgs e)
	{
		Session["article.column"] = txtColumn.Text;
		Session["article.title"] = txtTitle.Text;
		Session["article.text"] = txtText.Text;
		Session["article.thumbnail"] = txtThumbnail.Text;
		Session["article.image"] = txtImage.Text;
		// The five key/value pairs are stored as separate entries; an empty text box is stored as
		// an empty string rather than left unset.
		Session["article.key1"] = txtKey1.Text;
		Session["article.key2"] = txtKey2.Text;
		Session["article.key3"] = txtKey3.Text;
		Session["article.key4"] = txtKey4.Text;
		Session["article.key5"] = txtKey5.Text;
		Session["article.value1"] = txtValue1.Text;
		Session["article.value2"] = txtValue2.Text;
		Session["article.value3"] = txtValue3.Text;
		Session["article.value4"] = txtValue4.Text;
		Session["article.value5"] = txtValue5.Text;
		Response.Redirect("../PreviewArticle.aspx");
	}
}
