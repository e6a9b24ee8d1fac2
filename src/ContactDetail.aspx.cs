/*
 * On first load, passes the cid query value as an integer to ContactDetail1, and redirects to
 * Default.aspx when cid is blank or not an integer. The master page comes from the application
 * theme in PreInit.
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


public partial class ContactDetail : System.Web.UI.Page
{
	protected void Page_PreInit(object sender, EventArgs e)
	{
		string masterPage = Other.GetApplicationTheme().Item3;
		this.MasterPageFile = masterPage;
	}
	protected void Page_Load(object sender, EventArgs e)
	{
		if(IsPostBack)
			return;

		if(string.IsNullOrWhiteSpace(Request.QueryString["cid"]))
		{
			Response.Redirect("Default.aspx");
			return;
		}

		string cid = Request.QueryString["cid"].Trim();
		if(!cid.IsInteger())
		{
			Response.Redirect("Default.aspx");
			return;
		}
		ContactDetail1.ContactID = cid.ToInt32();
	}
}
