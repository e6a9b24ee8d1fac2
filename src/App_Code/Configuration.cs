using System.Data;
using Database;

/// <summary>
/// Lives in the global namespace: pages import both System.Configuration and ZAdmin, so a
/// ZAdmin.Configuration would be ambiguous there.
/// </summary>
public static class Configuration
{
	/// <summary>
	/// Returns the matching row in column value; an absent key gives an empty table.
	/// </summary>
	public static DataTable GetConfigurationValue(string key)
	{
		return DataAccess.ExecuteQuery("SELECT value FROM configuration WHERE key = @key", "@key", key);
	}

	public static bool IsMaintenanceMode()
	{
		DataTable dt = GetConfigurationValue("maintenance_mode");
		return dt.Rows.Count > 0 && dt.Rows[0]["value"].ToString().Trim() == "true";
	}
}
