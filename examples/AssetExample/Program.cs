/*
 * Sets up the library's settings, writes a location, an asset account head and two numbering
 * masters straight to the database, then inserts a depreciation method, a depreciation group, an
 * asset group, an asset class and one asset with one item through the library's business classes.
 * A purchase voucher DataSet is then posted, and both depreciation figures for the year are
 * printed. Each step uses keys made by earlier steps, so the order matters. A failed insert prints
 * the collected messages and returns 1.
 */
using System;
using System.Data;
using System.Globalization;
using Asset;
using Asset.DS;
using Common;
using DataAccess;

namespace AssetExample
{
	/// <summary>
	/// Does the host's part: settings for SQL Server's stand-in, the user's location, account head
	/// and numbering masters, then a depreciation method and group, an asset class, an asset with
	/// one item and its purchase voucher, and prints the depreciation that the library computes.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Read by row() to stamp LocID and PhID, so it must be set before any row is built.
		/// </summary>
		static string loc;

		public static int Main()
		{
			// A day-first culture, so a date text such as "01/04/2024" reads as 1 April wherever
			// it is parsed with the current culture.
			CultureInfo.CurrentCulture = new CultureInfo("en-IN");
			Settings.providerFactory = SqlServerStandIn.SqlServerStandInFactory.Instance;
			// The database name comes from ASSET_DB, or "asset" when that variable is unset.
			Settings.connectionString = "Host=127.0.0.1;Username=postgres;Password=postgres;Database=" +
				(Environment.GetEnvironmentVariable("ASSET_DB") ?? "asset");
			loc = id("LOC");
			// The one id serves as both the location and the active company.
			Settings.locationInfo.locationID = Settings.companyInfo.ActivePHID = loc;

			// The user's masters: a location, an asset account head and the numbering of its accounts and items.
			string head = id("HEAD"), accountNumbering = id("NO"), itemNumbering = id("NO");
			// Each exec runs in its own committed transaction; @p0, @p1 bind to the extra
			// arguments in order.
			exec("INSERT INTO LocSec (LocSecId, Name, BrPfix, BookBeginDt) VALUES (@p0, 'Head office', 'HO', '01/04/2024')", loc);
			exec("INSERT INTO AcMast (AcMastId, Account, Name, AcActId, BalSheet, HasSubAc, LocId) VALUES (@p0, 'FA', 'Furniture', '#FANDF', 1, 1, @p1)", head, loc);
			// AcParentId ties this numbering to the head, which is how Account.getNomastid finds
			// it for the head and location.
			exec("INSERT INTO NoMast (NoMastId, AcParentId, LocId, Pfix, Width, BrPfix) VALUES (@p0, @p1, @p2, 'FA', 4, 1)", accountNumbering, head, loc);
			exec("INSERT INTO NoMast (NoMastId, LocId, Pfix, Width) VALUES (@p0, @p1, 'D', 4)", itemNumbering, loc);

			ErrorData errors = new ErrorData();
			AssetDepMastDS method = new AssetDepMastDS();
			// row() returns the added row, so the new key is read back from it.
			string methodID = (string)row(method.Tables["AssetDepM"], "AssetDepMID", id("M"), "DepMCode", "SLM", "DepMethodCode", "F")["AssetDepMID"];
			AssetDepGrpDS depGroup = new AssetDepGrpDS();
			string depGroupID = (string)row(depGroup.Tables["AssetDepG"], "AssetDepGID", id("G"), "DepGCode", "Furniture 10%", "DepRate", 10m, "DepRateForTax", 15m)["AssetDepGID"];
			AssetClassDS group = new AssetClassDS();
			string groupID = (string)row(group.Tables["AssetClass"], "AssetClassID", id("C"), "Name", "Furniture", "Type", 1, "AstDistNoMastID", itemNumbering, "AssetDepMID", methodID)["AssetClassID"];
			// Links the asset group to the account head.
			row(group.Tables["AssetClassAc"], "AssetClassAcID", id("CA"), "AssetClassID", groupID, "AcMastID", head);
			AssetClassDS cls = new AssetClassDS();
			// ParentId makes this class a child of the group above.
			string classID = (string)row(cls.Tables["AssetClass"], "AssetClassID", id("C"), "Name", "Tables", "Type", 1, "ParentId", groupID, "AssetDepGID", depGroupID, "AssetDepMID", methodID)["AssetClassID"];
			// The || chain stops at the first failed insert, leaving the later ones unrun.
			if (!new AssetDepMast().insert(method, errors) || !new AssetDepGrp().insert(depGroup, errors)
				|| !new AssetClass().insert(group, errors, "#astgrp") || !new AssetClass().insert(cls, errors, "#astcls"))
				return fail(errors);

			// An asset account with one item bought on 01/04/2024 for 50,000.
			AssetMastDS asset = new AssetMastDS();
			string acMastID = id("A");
			row(asset.Tables["AcMast"], "AcMastId", acMastID, "AcParentId", head, "AcActId", "#FANDF", "Name", "Office tables", "AcOpenDt", new DateTime(2024, 4, 1));
			row(asset.Tables["AcAsset"], "AcAssetID", id("AA"), "AcMastId", acMastID, "AssetClassID", classID, "GrossAmt", 50000m, "PurAmount", 50000m);
			row(asset.Tables["AcExtra"], "AcextraId", id("X"), "AcMastId", acMastID);
			string itemID = (string)row(asset.Tables["AssetItem"], "AssetItemID", id("I"), "Amount", 50000m, "PurAmount", 50000m)["AssetItemID"];
			if (!new AssetMast().insert(asset, errors))
				return fail(errors);

			// The purchase voucher, posted as the host posts its vouchers.
			DataSet voucher = new DataSet();
			string bill = id("B");
			// table() types Dt as DateTime, Amount and Dr as decimal and every other column as
			// string.
			table(voucher, "BillMast", "BillMastId", "Dt", "LocId").Rows.Add(bill, new DateTime(2024, 4, 1), loc);
			table(voucher, "VoAssetExtra", "VoAssetExtraId", "BillMastId", "AssetTrCode").Rows.Add(id("E"), bill, "APR");
			table(voucher, "VoAssetDet", "VoAssetDetId", "BillMastId", "AssetItemId", "AcMastId", "AcHeadId", "AcSubId", "Amount", "Dr")
				.Rows.Add(id("D"), bill, itemID, head, head, acMastID, 50000m, 50000m);
			// Only added rows exist here, so each becomes an INSERT, all in one ReadCommitted
			// transaction.
			new DataBase().postanyway(voucher, EntryEnum.insert);

			AssetDepreciation depreciation = new AssetDepreciation();
			Console.WriteLine("Asset " + asset.Tables["AcMast"].Rows[0]["Account"] + ", item " + asset.Tables["AssetItem"].Rows[0]["DistNo"] + ", cost 50,000.00");
			Console.WriteLine("Depreciation 01/04/2024 to 31/03/2025 at the book rate: " +
				depreciation.calcActualDepreciationAmoutByAcSubID(acMastID, "01/04/2024", "31/03/2025", 0, string.Empty).ToString("N2"));
			Console.WriteLine("Depreciation 01/04/2024 to 31/03/2025 at the tax rate:  " +
				depreciation.calcDepreciationAmoutAsperTaxRate(acMastID, "01/04/2024", "31/03/2025", 0, string.Empty).ToString("N2"));
			return 0;
		}

		static string id(string prefix)
		{
			// The prefix plus the first eight hex digits of a new Guid, such as "LOC" followed by
			// eight characters, so repeated runs do not reuse keys.
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
		}

		static void exec(string sql, params object[] values)
		{
			DataBase db = new DataBase();
			using (IDbConnection conn = db.GetConnection())
			using (IDbTransaction tran = conn.BeginTransaction())
			{
				db.ExecuteNonQuery(tran, CommandType.Text, sql, values);
				// The insert persists only because Commit runs before the using blocks dispose the
				// transaction.
				tran.Commit();
			}
		}

		/// <summary>A new row with the stamps every entry carries and the given values.</summary>
		static DataRow row(DataTable table, params object[] columnsAndValues)
		{
			DataRow row = table.NewRow();
			// A stamp is filled only when the table has that column and the cell is still DBNull;
			// the pairs written next override it.
			foreach (string column in new[] { "EDt", "CDt", "MID", "UN", "LocID", "PhID" })
				if (table.Columns.Contains(column) && row[column] == DBNull.Value)
					row[column] = column.EndsWith("Dt") ? DateTime.Today : column == "MID" || column == "UN" ? "example" : (object)loc;
			// The remaining arguments come as column name, value pairs.
			for (int i = 0; i < columnsAndValues.Length; i += 2)
				row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
			table.Rows.Add(row);
			return row;
		}

		static DataTable table(DataSet ds, string name, params string[] columns)
		{
			DataTable table = ds.Tables.Add(name);
			foreach (string column in columns)
				table.Columns.Add(column, column == "Dt" ? typeof(DateTime) : column == "Amount" || column == "Dr" ? typeof(decimal) : typeof(string));
			return table;
		}

		static int fail(ErrorData errors)
		{
			// One message per line, in the order they were added.
			Console.WriteLine(string.Join(Environment.NewLine, errors.Messages));
			return 1;
		}
	}
}
