using System;
using System.Data;
using Common;

namespace BusinessRules
{
	/// <summary>
	/// Helpers shared by the business classes: error logging, soft deletes, new keys and date
	/// checks.
	/// </summary>
	public class BusinessHelper
	{
		/// <summary>Adds the message to the error data and returns false, so callers can write valid &amp;= logerror(...).</summary>
		public static bool logerror(string field, string message, ErrorData errorData)
		{
			errorData.Add(field, message);
			return false;
		}

		/// <summary>
		/// Marks as deleted (R = 1) the rows of every table that carries the entry's key column,
		/// so that posting the DataSet hides the entry instead of removing it.
		/// </summary>
		public static void FillDeleteFlag(DataSet ds, string masterTable, string keyColumn)
		{
			foreach (DataTable table in ds.Tables)
			{
				if (!table.Columns.Contains("R") || (table != ds.Tables[masterTable] && !table.Columns.Contains(keyColumn)))
					continue;
				foreach (DataRow row in table.Rows)
					if (row.RowState != DataRowState.Deleted)
						row["R"] = 1;
			}
		}

		/// <summary>A new key for a row of the given table.</summary>
		public static string NewPrimaryID(string tableName)
		{
			return Guid.NewGuid().ToString("N");
		}

		/// <summary>False when the date of a master entry lies after today.</summary>
		public bool validateFutureDateMasterEntry(string entryDate)
		{
			return DateTime.Parse(entryDate).Date <= DateTime.Today;
		}
	}
}
