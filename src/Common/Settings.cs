using System;
using System.Data.Common;

namespace Common
{
	/// <summary>
	/// The host's settings that the library reads: the database it talks to, the active location
	/// and the active company.
	/// </summary>
	public static class Settings
	{
		/// <summary>Table hint appended after the table names of read-only queries.</summary>
		public static string dbNoLockString = " WITH (NOLOCK)";

		/// <summary>The ADO.NET provider that DataAccess.DataBase opens its connections with.</summary>
		public static DbProviderFactory providerFactory = System.Data.SqlClient.SqlClientFactory.Instance;

		/// <summary>The connection string handed to the provider.</summary>
		public static string connectionString = string.Empty;

		public static LocationInfo locationInfo = new LocationInfo();

		public static CompanyInfo companyInfo = new CompanyInfo();
	}

	/// <summary>The location the user works in.</summary>
	public class LocationInfo
	{
		public string locationID = string.Empty;
		public DateTime yearStartDt = new DateTime(DateTime.Today.Month < 4 ? DateTime.Today.Year - 1 : DateTime.Today.Year, 4, 1);
	}

	/// <summary>The company the user works in.</summary>
	public class CompanyInfo
	{
		public string ActivePHID = string.Empty;
	}
}
