using System;
using ZAdmin;

public partial class z_admin_Default : System.Web.UI.Page
{
	/// <summary>
	/// Install is offered only while the database lacks its tables, so it cannot run twice; after
	/// that the screen leads to the article form.
	/// </summary>
	protected void Page_Load(object sender, EventArgs e)
	{
		btnInstall.Visible = Installer.NeedInstall();
		hlArticle.Visible = !btnInstall.Visible;
	}

	protected void btnInstall_Click(object sender, EventArgs e)
	{
		Installer.Install();
		Response.Redirect("../Default.aspx");
	}
}
