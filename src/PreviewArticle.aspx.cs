/*
 * Shows a one-time preview of an article whose fields arrive in session under article.* keys. Init
 * redirects to Default.aspx when the column entry is null, and otherwise fills the header. Load
 * copies the title, text, images and up to five key/value pairs into controls, and
 * PreRenderComplete then nulls every one of those keys.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ZAdmin;
using MethodExtensions;


public partial class PreviewArticle : System.Web.UI.Page
{
	public string GetTitle()
	{
		// Assumes article.column is set. Page_Init checks for null before calling this, so another
		// caller with no entry would get a NullReferenceException.
		return Server.HtmlEncode(Session["article.column"].ToString().Trim());
	}

	protected void Page_PreInit(object sender, EventArgs e)
	{
		string masterPage = Other.GetApplicationTheme().Item3;
		this.MasterPageFile = masterPage;
	}
	protected void Page_Init(object sender, EventArgs e)
	{
		if(Session["article.column"] == null)
		{
			Response.Redirect("Default.aspx");
			return;
		}

		litHeader.Text = GetTitle();
	}
	/// <summary>
	/// Reads the rest of the article here, since PreRenderComplete clears the session before the
	/// page renders.
	/// </summary>
	protected void Page_Load(object sender, EventArgs e)
	{
		// Convert.ToString turns a missing session entry into an empty string, so absent fields
		// render blank instead of throwing.
		litTitle.Text = Server.HtmlEncode(Convert.ToString(Session["article.title"]));
		ap.ParseArticle(Convert.ToString(Session["article.text"]));
		imgThumbnail.ImageUrl = Convert.ToString(Session["article.thumbnail"]);
		// An empty URL hides the image instead of rendering an img element with no source.
		imgThumbnail.Visible = imgThumbnail.ImageUrl.Length > 0;
		imgImage.ImageUrl = Convert.ToString(Session["article.image"]);
		imgImage.Visible = imgImage.ImageUrl.Length > 0;
		for(int i = 1; i <= 5; i++)
		{
			string key = Convert.ToString(Session["article.key" + i]).Trim();
			// Blank keys are skipped. For example, with only key1 and key3 filled, two paragraphs
			// appear, with both key and value HTML-encoded.
			if(key.Length > 0)
				phValues.Controls.Add(new LiteralControl("<p>" + Server.HtmlEncode(key) + ": " + Server.HtmlEncode(Convert.ToString(Session["article.value" + i])) + "</p>"));
		}
	}
	protected void Page_PreRenderComplete(object sender, EventArgs e)
	{
		// Clears every preview field before rendering, once Page_Load has read them, so a reload
		// redirects home instead of showing stale data.
		Session["article.column"] = null;
		Session["article.title"] = null;
		Session["article.text"] = null;
		Session["article.thumbnail"] = null;
		Session["article.image"] = null;
		Session["article.key1"] = null;
		Session["article.key2"] = null;
		Session["article.key3"] = null;
		Session["article.key4"] = null;
		Session["article.key5"] = null;
		Session["article.value1"] = null;
		Session["article.value2"] = null;
		Session["article.value3"] = null;
		Session["article.value4"] = null;
		Session["article.value5"] = null;
	}
}
