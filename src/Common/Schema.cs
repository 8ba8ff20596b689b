using System;
using System.Data;

namespace Common
{
	/// <summary>
	/// Builds the tables shared by every module's DataSets.
	/// </summary>
	public class Schema
	{
		/// <summary>
		/// The "LogMast" table: one row for each posted entry, naming the table, the entry's key
		/// and the kind of entry.
		/// </summary>
		public DataTable logmast()
		{
			DataTable log = new DataTable("LogMast");
			log.Columns.Add("LogMastID", typeof(string)).AllowDBNull = false;
			log.Columns.Add("TblName", typeof(string));
			log.Columns.Add("LogDesc", typeof(string));
			log.Columns.Add("Entry", typeof(int));
			log.Columns.Add("LocID", typeof(string)).DefaultValue = Settings.locationInfo.locationID;
			log.Columns.Add("EDt", typeof(DateTime));
			log.PrimaryKey = new DataColumn[] { log.Columns["LogMastID"] };
			return log;
		}
	}
}
