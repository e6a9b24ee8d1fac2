/*
 * Picks its master page in PreInit, before controls are built, from the application theme's third
 * tuple item. Page_Load is left empty.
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

public partial class PreviewItems : System.Web.UI.Page
{
	protected void Page_PreInit(object sender, EventArgs e)
	{
		string masterPage = Other.GetApplicationTheme().Item3;
		this.MasterPageFile = masterPage;
	}
	protected void Page_Load(object sender, EventArgs e)
	{
	}
}
