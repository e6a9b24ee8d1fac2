using System.IO;
using System.Web;
using Database;

namespace ZAdmin
{
	public static class Installer
	{
		/// <summary>
		/// A database without the configuration table has not been set up yet.
		/// </summary>
		public static bool NeedInstall()
		{
			return DataAccess.ExecuteQuery("SELECT name FROM sqlite_master WHERE type = 'table' AND name = @name", "@name", "configuration").Rows.Count == 0;
		}

		public static void Install()
		{
			DataAccess.ExecuteNonQuery(File.ReadAllText(HttpContext.Current.Server.MapPath("~/App_Data/install.sql")));
		}
	}
}
