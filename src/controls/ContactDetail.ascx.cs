using System;
using Database;

public partial class controls_ContactDetail : System.Web.UI.UserControl
{
	/// <summary>
	/// Kept in ViewState: the page sets it only on the first request, not on postback.
	/// </summary>
	public int ContactID
	{
		get { return (int)(ViewState["ContactID"] ?? 0); }
		set { ViewState["ContactID"] = value; }
	}

	/// <summary>
	/// Bound in PreRender, after the page's Load has set ContactID.
	/// </summary>
	protected void Page_PreRender(object sender, EventArgs e)
	{
		rptContact.DataSource = DataAccess.ExecuteQuery("SELECT name, phone, email FROM contacts WHERE id = @id", "@id", ContactID);
		rptContact.DataBind();
	}
}
