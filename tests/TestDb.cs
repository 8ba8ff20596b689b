using System;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using Common;
using DataAccess;

namespace Asset.Tests
{
	/// <summary>
	/// Does the host's part for the tests: points the library at the stand-in database that
	/// db/start.sh made, runs day-first (en-IN), and makes the rows that a user would make first.
	/// </summary>
	public static class TestDb
	{
		public static string LocID;

		[ModuleInitializer]
		public static void Init()
		{
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("en-IN");
			Settings.providerFactory = SqlServerStandIn.SqlServerStandInFactory.Instance;
			Settings.connectionString = "Host=127.0.0.1;Username=postgres;Password=postgres;Database=" +
				(Environment.GetEnvironmentVariable("ASSET_DB") ?? "asset");
			LocID = NewLocation("BR");
			Settings.locationInfo.locationID = LocID;
			Settings.companyInfo.ActivePHID = LocID;
		}

		public static string Id(string prefix)
		{
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		/// <summary>Runs SQL with @p0.. parameters on a connection of its own.</summary>
		public static object Exec(string sql, params object[] values)
		{
			DataBase db = new DataBase();
			using (IDbConnection conn = db.GetConnection())
			using (IDbTransaction tran = conn.BeginTransaction())
			{
				object result = db.ExecuteScalar(tran, CommandType.Text, sql, values);
				tran.Commit();
				return result;
			}
		}

		public static string NewLocation(string brPfix)
		{
			string id = Id("L");
			Exec("INSERT INTO LocSec (LocSecId, Name, BrPfix, BookBeginDt) VALUES (@p0, @p1, @p2, @p3)", id, "Loc " + id, brPfix, new DateTime(2020, 4, 1));
			return id;
		}

		/// <summary>A new row of the table with the stamps that every entry carries, and the given values.</summary>
		public static DataRow Row(DataTable table, params object[] columnsAndValues)
		{
			DataRow row = table.NewRow();
			foreach (string stamp in new[] { "EDt", "CDt" })
				if (table.Columns.Contains(stamp)) row[stamp] = DateTime.Today;
			foreach (string stamp in new[] { "MID", "UN", "LocID", "PhID" })
				if (table.Columns.Contains(stamp) && row[stamp] == DBNull.Value) row[stamp] = stamp == "MID" || stamp == "UN" ? "test" : LocID;
			for (int i = 0; i < columnsAndValues.Length; i += 2)
				row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
			table.Rows.Add(row);
			return row;
		}
	}
}
