using System;
using System.Data;
using System.Globalization;

namespace Common
{
	/// <summary>
	/// Helpers for building SQL text and filling DataSets.
	/// </summary>
	public class Utility
	{
		/// <summary>Text fit for a quoted SQL literal: trimmed, quotes doubled.</summary>
		public static string CleanString(string value)
		{
			return (value ?? string.Empty).Trim().Replace("'", "''");
		}

		/// <summary>A date text (read in the current culture) as a day-first SQL date literal.</summary>
		public static string CleanDate(string value)
		{
			return DateTime.Parse(value).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Puts the master row's key into every row of the other tables that have the key column,
		/// and the entry date into their empty EDt cells.
		/// </summary>
		public static void FillLink(DataSet ds, string masterTable, string keyColumn, DateTime entryDt)
		{
			object key = ds.Tables[masterTable].Rows[0][keyColumn];
			foreach (DataTable table in ds.Tables)
			{
				if (table == ds.Tables[masterTable] || !table.Columns.Contains(keyColumn))
					continue;
				foreach (DataRow row in table.Rows)
				{
					if (row.RowState == DataRowState.Deleted)
						continue;
					row[keyColumn] = key;
					if (table.Columns.Contains("EDt") && row["EDt"] == DBNull.Value)
						row["EDt"] = entryDt;
				}
			}
		}

		/// <summary>Rounds a value to the given number of decimal places, halves away from zero.</summary>
		public static decimal roundToNearest(decimal value, int decimals)
		{
			return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
		}
	}

	/// <summary>
	/// Calculations over report DataSets.
	/// </summary>
	public class UDF
	{
		/// <summary>
		/// Writes the running balance (opening plus Cr less Dr) of Tables[0] into the balance
		/// column, and "Dr" or "Cr" into the side column by its sign.
		/// </summary>
		public void runningBal(DataSet ds, string balanceColumn, string drCrColumn, decimal opening)
		{
			decimal balance = opening;
			foreach (DataRow row in ds.Tables[0].Rows)
			{
				balance += amount(row["Cr"]) - amount(row["Dr"]);
				row[balanceColumn] = balance;
				row[drCrColumn] = balance < 0 ? "Dr" : "Cr";
			}
		}

		private static decimal amount(object value)
		{
			return value == DBNull.Value ? 0 : Convert.ToDecimal(value);
		}
	}
}
