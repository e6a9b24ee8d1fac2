using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace Database
{
	/// <summary>
	/// Runs SQL on the zadmin connection. Values are passed as name/value pairs and bound as
	/// parameters, so no caller has to build SQL out of input.
	/// </summary>
	public static class DataAccess
	{
		public static DataTable ExecuteQuery(string sql, params object[] parameters)
		{
			DataTable dt = new DataTable();
			using(SqliteConnection conn = Open())
				dt.Load(Command(conn, sql, parameters).ExecuteReader());
			return dt;
		}

		public static int ExecuteNonQuery(string sql, params object[] parameters)
		{
			using(SqliteConnection conn = Open())
				return Command(conn, sql, parameters).ExecuteNonQuery();
		}

		static SqliteConnection Open()
		{
			SqliteConnection conn = new SqliteConnection(ConfigurationManager.ConnectionStrings["zadmin"].ConnectionString);
			conn.Open();
			return conn;
		}

		static SqliteCommand Command(SqliteConnection conn, string sql, object[] parameters)
		{
			SqliteCommand cmd = new SqliteCommand(sql, conn);
			for(int i = 0; i < parameters.Length; i += 2)
				cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
			return cmd;
		}
	}
}
