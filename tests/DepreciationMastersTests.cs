/*
 * Tests the depreciation method (AssetDepM) and depreciation group (AssetDepG) masters, and
 * supplies NewDepMethod and NewDepGroup, which the other test classes call to get saved records.
 * Each test inserts a record, checks that a duplicate code is refused, reloads with fillByID,
 * updates, lists and deletes. A deleted method keeps its row with R set to 1, but getByID no
 * longer returns it.
 */
using System.Data;
using Asset.DS;
using Common;
using Xunit;

namespace Asset.Tests
{
	public class DepreciationMastersTests
	{
		/// <summary>
		/// Saves a method with a fresh ID and the code 'Code ' plus that ID, failing the test if
		/// the insert is refused; valueType, retain and minMonth go to EligibleValCode,
		/// BalRetainAmt and MinMonth.
		/// </summary>
		public static string NewDepMethod(string method = "F", string valueType = "", decimal retain = 0, int minMonth = 0)
		{
			AssetDepMastDS ds = new AssetDepMastDS();
			string id = TestDb.Id("M");
			TestDb.Row(ds.Tables["AssetDepM"], "AssetDepMID", id, "DepMCode", "Code " + id, "DepMethodCode", method,
				"EligibleValCode", valueType, "BalRetainAmt", retain, "MinMonth", minMonth);
			Assert.True(new AssetDepMast().insert(ds, new ErrorData()));
			return id;
		}

		public static string NewDepGroup(decimal rate, decimal taxRate)
		{
			AssetDepGrpDS ds = new AssetDepGrpDS();
			string id = TestDb.Id("G");
			TestDb.Row(ds.Tables["AssetDepG"], "AssetDepGID", id, "DepGCode", "Grp " + id, "DepRate", rate, "DepRateForTax", taxRate);
			Assert.True(new AssetDepGrp().insert(ds, new ErrorData()));
			return id;
		}

		[Fact]
		public void DepreciationMethodIsSavedUpdatedListedAndDeleted()
		{
			AssetDepMast br = new AssetDepMast();
			string id = NewDepMethod("R");

			AssetDepMastDS copy = new AssetDepMastDS();
			// 'code' differs from the saved 'Code' only in case, and the insert is still refused.
			TestDb.Row(copy.Tables["AssetDepM"], "AssetDepMID", TestDb.Id("M"), "DepMCode", "code " + id, "DepMethodCode", "F");
			ErrorData errors = new ErrorData();
			Assert.False(br.insert(copy, errors));
			Assert.Contains("Duplicate Dep Method Name", errors.Messages);

			AssetDepMastDS ds = new AssetDepMastDS();
			br.fillByID(ds, id);
			Assert.Equal("Code " + id, ds.Tables["AssetDepM"].Rows[0]["DepMCode"]);
			ds.Tables["AssetDepM"].Rows[0]["BalRetainAmt"] = 100m;
			Assert.True(br.update(ds, new ErrorData()));
			Assert.Equal(100m, br.getByID(id).Tables[0].Rows[0]["BalRetainAmt"]);

			Assert.Equal(1, br.getAssetDepMastByCondi("AssetDepM.AssetDepMID='" + id + "'", "").Tables[0].Rows.Count);
			DataSet list = br.getAssetDepMethodList("AssetDepM.AssetDepMID='" + id + "'");
			// Method R is listed with the name Written Down Value.
			Assert.Equal("Written Down Value", list.Tables[0].Rows[0]["name"]);
			// The #DEPMETHOD lookup returns two method entries.
			Assert.Equal(2, br.getDepMethod("#DEPMETHOD").Tables[0].Rows.Count);

			Assert.True(br.delete(ds, new ErrorData()));
			Assert.Equal(0, br.getByID(id).Tables[0].Rows.Count);
			Assert.Equal((short)1, TestDb.Exec("SELECT R FROM AssetDepM WHERE AssetDepMID = @p0", id));
		}

		[Fact]
		public void DepreciationMethodInUseByAClassIsNotDeleted()
		{
			string id = NewDepMethod();
			// A class that references the method blocks its delete.
			TestDb.Exec("INSERT INTO AssetClass (AssetClassID, Type, AssetDepMID, Name) VALUES (@p0, 1, @p1, 'used')", TestDb.Id("C"), id);
			AssetDepMastDS ds = new AssetDepMastDS();
			new AssetDepMast().fillByID(ds, id);
			ErrorData errors = new ErrorData();
			Assert.False(new AssetDepMast().delete(ds, errors));
			Assert.Contains("Depreciation Group Can't be Deleted !", errors.Messages);
			Assert.Equal(1, new AssetDepMast().getByID(id).Tables[0].Rows.Count);
		}

		[Fact]
		public void DepreciationGroupIsSavedUpdatedListedAndDeleted()
		{
			AssetDepGrp br = new AssetDepGrp();
			string id = NewDepGroup(10m, 15m);

			AssetDepGrpDS copy = new AssetDepGrpDS();
			// Same code as the saved group, so it is refused whatever the rate.
			TestDb.Row(copy.Tables["AssetDepG"], "AssetDepGID", TestDb.Id("G"), "DepGCode", "Grp " + id, "DepRate", 5m);
			ErrorData errors = new ErrorData();
			Assert.False(br.insert(copy, errors));
			Assert.Contains("Duplicate DepCode Name", errors.Messages);

			AssetDepGrpDS ds = new AssetDepGrpDS();
			br.fillByID(ds, id);
			ds.Tables["AssetDepG"].Rows[0]["DepRate"] = 12.5m;
			Assert.True(br.update(ds, new ErrorData()));
			Assert.Equal(12.5m, br.getByID(id).Tables[0].Rows[0]["DepRate"]);

			DataSet list = br.getAssetDepGrpList("AssetDepG.AssetDepGID='" + id + "'");
			// The list's second column shows the rate with two decimals, optional spaces and a
			// percent sign.
			Assert.Matches(@"^12\.50 *%$", list.Tables[0].Rows[0][1].ToString());
			Assert.Equal(1, br.getAssetDepGrpByCondi("AssetDepG.AssetDepGID='" + id + "'").Tables[0].Rows.Count);

			Assert.True(br.delete(ds, new ErrorData()));
			// After the delete, getByID returns no rows for the group.
			Assert.Equal(0, br.getByID(id).Tables[0].Rows.Count);
		}
	}
}
