/*
 * Builds the maintenance page from two configuration values. Stylesheet text is wrapped in a style
 * element, and the content is passed to ap.ParseArticle on load. Init redirects to Default.aspx
 * whenever maintenance mode is off.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ZAdmin;
using MethodExtensions;

public partial class Maintenance : System.Web.UI.Page
{
	public string GetCSS()
	{
		DataTable dt = Configuration.GetConfigurationValue("maintenance_css");
		// If there is no configuration row, or its value is blank after trimming, no style element
		// is emitted at all.
		if(dt.Rows.Count == 0)
			return string.Empty;

		string mcss = dt.Rows[0]["value"].ToString().Trim();
		if(mcss.Length == 0)
			return string.Empty;

		return "<style type='text/css'>\n" + mcss + "\n</style>";
	}

	public string GetContent()
	{
		DataTable dt = Configuration.GetConfigurationValue("maintenance_content");
		if(dt.Rows.Count == 0)
			return string.Empty;

		return dt.Rows[0]["value"].ToString().Trim();
	}

	protected void Page_Init(object sender, EventArgs e)
	{
		if(!Configuration.IsMaintenanceMode())
			Response.Redirect("Default.aspx");
	}

	protected void Page_Load(object sender, EventArgs e)
	{
		ap.ParseArticle(GetContent());
	}
}
