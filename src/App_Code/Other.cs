using System;

namespace ZAdmin
{
	public static class Other
	{
		/// <summary>
		/// The theme's name (configuration key theme), its folder and its master page, which pages
		/// set in PreInit.
		/// </summary>
		public static Tuple<string, string, string> GetApplicationTheme()
		{
			string name = Configuration.GetConfigurationValue("theme").Rows[0]["value"].ToString().Trim();
			string folder = "~/themes/" + name + "/";
			return Tuple.Create(name, folder, folder + "Default.master");
		}
	}
}
