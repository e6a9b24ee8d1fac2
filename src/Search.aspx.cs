/*
 * Sets MasterPageFile in PreInit, which is the latest stage ASP.NET allows, from the third item of
 * the application theme tuple.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ZAdmin;
using System.Web.Routing;

public partial class Search : System.Web.UI.Page
{
	protected void Page_PreInit(object sender, EventArgs e)
	{
		string masterPage = Other.GetApplicationTheme().Item3;
		this.MasterPageFile = masterPage;
	}
}
