using System;

public partial class themes_default_Default : System.Web.UI.MasterPage
{
	/// <summary>
	/// During maintenance every themed page sends its visitors to Maintenance.aspx, which sets no
	/// master and so stays reachable.
	/// </summary>
	protected void Page_Init(object sender, EventArgs e)
	{
		if(Configuration.IsMaintenanceMode())
			Response.Redirect("~/Maintenance.aspx");
	}
}
