/*
 * Puts the trimmed, HTML-encoded title query value into session during Init, and takes the master
 * page from the application theme in PreInit.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MethodExtensions;
using ZAdmin;

public partial class Columns : System.Web.UI.Page
{
	public string GetTitle()
	{
		string title = Request.QueryString["title"];
		// A missing or empty title returns an HTML non-breaking-space entity instead of an empty
		// string.
		if(string.IsNullOrEmpty(title))
			return "&nbsp;";

		return Server.HtmlEncode(title.Trim());
	}
	protected void Page_Init(object sender, EventArgs e)
	{
		Session["PageTitle"] = GetTitle();

	}
	protected void Page_PreInit(object sender, EventArgs e)
	{
		string masterPage = Other.GetApplicationTheme().Item3;
		this.MasterPageFile = masterPage;
	}
}
