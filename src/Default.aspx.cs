/*
 * Redirects to z-admin/Default.aspx while Installer.NeedInstall reports true. Otherwise it sets
 * the master page from the application theme's third tuple item during PreInit.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ZAdmin;

public partial class _Default : System.Web.UI.Page
{
	protected void Page_PreInit(object sender, EventArgs e)
	{
		if(Installer.NeedInstall())
		{
			Response.Redirect("z-admin/Default.aspx");
			return;
		}

		string masterPage = Other.GetApplicationTheme().Item3;
		this.MasterPageFile = masterPage;
	}
}
