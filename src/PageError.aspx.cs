/*
 * Has no logic beyond picking its master page in PreInit from the third item of the application
 * theme tuple.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ZAdmin;

public partial class PageError : System.Web.UI.Page
{
	protected void Page_PreInit(object sender, EventArgs e)
	{
		string masterPage = Other.GetApplicationTheme().Item3;
		this.MasterPageFile = masterPage;
	}
}
