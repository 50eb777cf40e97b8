using System;
using System.Configuration;
using System.Data;

using MySqlConnector;

namespace MELDADEX.APP.DB
{
	/// <summary>
	/// The store database (MariaDB here, reached through MySqlConnector). Every session runs in
	/// sql_mode MSSQL so that the bracketed identifiers of the given SQL work. Values go in as
	/// parameters @p0, @p1, ... in the order given.
	/// </summary>
	public class DatabaseScope
	{
		static DatabaseScope defaultScope;

		public DatabaseScope(string connectionString)
		{
			ConnectionString = connectionString;
		}

		/// <summary>The scope of the connection string "RMS" of the settings file.</summary>
		public static DatabaseScope Default
		{
			get
			{
				if (defaultScope == null)
					defaultScope = new DatabaseScope(ConfigurationManager.ConnectionStrings["RMS"].ConnectionString);
				return defaultScope;
			}
			set { defaultScope = value; }
		}

		public string ConnectionString { get; private set; }

		public MySqlConnection Open()
		{
			var conn = new MySqlConnection(ConnectionString);
			conn.Open();
			using (var cmd = new MySqlCommand("SET SESSION sql_mode = CONCAT(@@sql_mode, ',MSSQL')", conn))
				cmd.ExecuteNonQuery();
			return conn;
		}

		public MySqlCommand Command(MySqlConnection conn, string sql, object[] args)
		{
			var cmd = new MySqlCommand(sql, conn);
			for (int i = 0; args != null && i < args.Length; i++)
				cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
			return cmd;
		}

		public int ExecuteNonQuery(CommandType type, string sql, params object[] args)
		{
			using (var conn = Open())
			using (var cmd = Command(conn, sql, args))
			{
				cmd.CommandType = type;
				return cmd.ExecuteNonQuery();
			}
		}

		public int Execute(string sql, params object[] args)
		{
			return ExecuteNonQuery(CommandType.Text, sql, args);
		}

		public DataTable Query(string sql, params object[] args)
		{
			using (var conn = Open())
			using (var cmd = Command(conn, sql, args))
			using (var reader = cmd.ExecuteReader())
			{
				var table = new DataTable();
				table.Load(reader);
				return table;
			}
		}

		public object Scalar(string sql, params object[] args)
		{
			using (var conn = Open())
			using (var cmd = Command(conn, sql, args))
			{
				object value = cmd.ExecuteScalar();
				return value == DBNull.Value ? null : value;
			}
		}

		/// <summary>Runs an INSERT and returns the ID that it gave the new row.</summary>
		public int Insert(string sql, params object[] args)
		{
			using (var conn = Open())
			using (var cmd = Command(conn, sql, args))
			{
				cmd.ExecuteNonQuery();
				return (int)cmd.LastInsertedId;
			}
		}
	}
}
