/*
 * Each load stores a fresh GUID in session, so every request touches session state and periodic
 * requests keep the session from timing out.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MethodExtensions;

public partial class KeepSessionAlive : System.Web.UI.Page
{
	protected void Page_Load(object sender, EventArgs e)
	{
		Session["dummy_session"] = Guid.NewGuid();
	}
}
