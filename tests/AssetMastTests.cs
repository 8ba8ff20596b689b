/*
 * Tests AssetMast against the database. Every test gets fresh fixtures, because xUnit builds the
 * class anew for each test. The constructor makes a location, an asset head with prefix A, a
 * distribution numbering master with prefix D, and an AssetClass group with a class under it.
 * newAsset fills an AssetMastDS with AcMast, AcAsset and AcExtra rows and one AssetItem per
 * amount. The tests cover numbering, the split into Dr and Cr, lookups, checks on voucher
 * postings, a ConfigMast setting and duplicate distribution numbers.
 */
using System;
using System.Data;
using Asset.DS;
using Common;
using Xunit;

namespace Asset.Tests
{
	public class AssetMastTests
	{
		string loc = TestDb.NewLocation("HB"), head, distNoMast, classID;

		public AssetMastTests()
		{
			head = AssetAccountsTests.NewHead(loc, "#FANDF", "A", out _);
			// The distribution master has no parent. Its numbers take the location prefix, D and
			// four digits, as HBD0001 shows.
			distNoMast = AssetAccountsTests.NewNoMast(null, loc, "D");
			string group = TestDb.Id("G");
			classID = TestDb.Id("C");
			// The group (Type 0) holds the distribution master and the class (Type 1) points to
			// the group by ParentId. Items of the class are expected to be numbered from the
			// group's master.
			TestDb.Exec("INSERT INTO AssetClass (AssetClassID, Type, Name, AstDistNoMastID, LocID) VALUES (@p0, 0, @p0, @p1, @p2)", group, distNoMast, loc);
			TestDb.Exec("INSERT INTO AssetClass (AssetClassID, Type, Name, ParentId, LocID) VALUES (@p0, 1, @p0, @p1, @p2)", classID, group, loc);
		}

		/// <summary>An asset account of the class with one item for each amount.</summary>
		AssetMastDS newAsset(string id, params decimal[] amounts)
		{
			AssetMastDS ds = new AssetMastDS();
			TestDb.Row(ds.Tables["AcMast"], "AcMastId", id, "AcParentId", head, "AcActId", "#FANDF", "Name", "Car " + id, "AcOpenDt", DateTime.Today, "LocId", loc, "PhId", loc);
			TestDb.Row(ds.Tables["AcAsset"], "AcAssetID", TestDb.Id("S"), "AcMastId", id, "AssetClassID", classID, "AQMode", 1,
				"DeliDate", new DateTime(2024, 5, 6), "GrossAmt", 800m, "LocID", loc, "PhID", loc);
			TestDb.Row(ds.Tables["AcExtra"], "AcextraId", TestDb.Id("X"), "AcMastId", id, "LocId", loc, "PhId", loc);
			for (int i = 0; i < amounts.Length; i++)
				TestDb.Row(ds.Tables["AssetItem"], "AssetItemID", TestDb.Id("I"), "SlNo", i, "Amount", amounts[i], "PurAmount", amounts[i], "LocID", loc, "PhID", loc);
			return ds;
		}

		[Fact]
		public void AssetWithItemsIsNumberedSavedUpdatedAndDeleted()
		{
			AssetMast br = new AssetMast();
			string id = TestDb.Id("A");
			AssetMastDS ds = newAsset(id, 500m, 300m);
			Assert.True(br.insert(ds, new ErrorData()));
			Assert.Equal("HBA0001", ds.Tables["AcMast"].Rows[0]["Account"]);

			DataTable items = br.GetAssetItemByAcMastID(id).Tables[0];
			// Items are numbered in order. A positive Amount is expected in Dr with Cr at 0.
			Assert.Equal(new object[] { "HBD0001", 500m, 0m, "HBD0002", 300m, 0m },
				new[] { items.Rows[0]["DistNo"], items.Rows[0]["Dr"], items.Rows[0]["Cr"], items.Rows[1]["DistNo"], items.Rows[1]["Dr"], items.Rows[1]["Cr"] });
			Assert.Equal(distNoMast, TestDb.Exec("SELECT NoMastID FROM AssetItem WHERE AssetItemID = @p0", items.Rows[0]["AssetItemID"]));

			AssetMastDS filled = new AssetMastDS();
			br.fillByID(filled, id);
			Assert.Equal(2, filled.Tables["AssetItem"].Rows.Count);
			// Once 300 becomes -200, the saved item is expected to show Dr 0 and Cr 200.
			filled.Tables["AssetItem"].Select("Amount = 300")[0]["Amount"] = -200m;
			Assert.True(br.update(filled, new ErrorData()));
			DataRow changed = br.GetAssetItemByAcMastID(id).Tables[0].Select("Amount = -200")[0];
			Assert.Equal(new object[] { 0m, 200m }, new[] { changed["Dr"], changed["Cr"] });

			Assert.Equal(800m, br.GetByID(id).Tables[0].Rows[0]["GrossAmt"]);
			Assert.Equal(id, br.getAssetMastIdByName("Car " + id));
			// The delivery date is expected back as text with the day first.
			Assert.StartsWith("06/05/2024", br.getAssetDeliDateByAcMastID(id));
			Assert.Equal("1", br.getAssetAqrModeByAcMastID(id));
			Assert.Equal("01/04/2020", br.getAssetComputerisedDate(loc, id));
			Assert.Equal(2, br.getAssetAquireMode().Tables[0].Rows.Count);
			Assert.Single(br.getAssetGroups().Tables[0].Select("AcMastId = '" + id + "'"));
			string condi = "AcParentId = '" + head + "'";
			Assert.Equal(id, br.getAssetMastListByCondi(condi).Tables[0].Rows[0]["AcMastId"]);
			Assert.Equal(id, br.getAssetSubGroupListByCondi(condi).Tables[0].Rows[0]["AcMastId"]);
			Assert.Equal(id, br.getAssetSubGroupsByParentID(condi).Tables[0].Rows[0]["AcMastId"]);

			Assert.True(br.delete(filled, new ErrorData()));
			Assert.Equal(0, br.getAssetMastListByCondi(condi).Tables[0].Rows.Count);
			// After delete, looking up the name gives an empty string rather than a key.
			Assert.Equal(string.Empty, br.getAssetMastIdByName("Car " + id));
		}

		[Fact]
		public void VoucherPostingsOfAnAssetAreFoundAndMismatchesReported()
		{
			AssetMast br = new AssetMast();
			string id = TestDb.Id("A");
			Assert.True(br.insert(newAsset(id, 500m), new ErrorData()));
			// No Voucher or VoAssetDet rows point at the new account yet, so nothing counts as
			// posted.
			Assert.False(br.isVoucherPostedByAcMastID(id));

			string bill = TestDb.Id("B");
			TestDb.Exec("INSERT INTO BillMast (BillMastId, Dt, LocId) VALUES (@p0, @p1, @p2)", bill, DateTime.Today, loc);
			TestDb.Exec("INSERT INTO Voucher (VoucherId, BillMastId, AcMastId, AcHeadId, AcSubId, Dr) VALUES (@p0, @p1, @p2, @p2, @p3, 500)", TestDb.Id("V"), bill, head, id);
			// The voucher debits 500 and the asset detail 300 on the same bill and sub-account.
			// This gap is what getInvalidAssetEntries is expected to report.
			TestDb.Exec("INSERT INTO VoAssetDet (VoAssetDetId, BillMastId, AcMastId, AcHeadId, AcSubId, Dr) VALUES (@p0, @p1, @p2, @p2, @p3, 300)", TestDb.Id("D"), bill, head, id);
			Assert.True(br.isVoucherPostedByAcMastID(id));
			DataRow invalid = br.getInvalidAssetEntries().Tables[0].Select("AcSubId = '" + id + "'")[0];
			Assert.Equal(new object[] { head, "HBA0001", 500m, 300m },
				new[] { invalid["Achead"], invalid["Account"], invalid["VoucherBal"], invalid["AssetTranBal"] });
		}

		[Fact]
		public void ZeroItemsAreDroppedOrPurchaseAmountIsRequiredByConfig()
		{
			AssetMast br = new AssetMast();
			try
			{
				// With the setting at 0, the zero item is dropped from the DataSet during insert.
				TestDb.Exec("UPDATE ConfigMast SET ConfigN = 0 WHERE ConfigId = '#CM409'");
				AssetMastDS ds = newAsset(TestDb.Id("A"), 500m, 0m);
				Assert.True(br.insert(ds, new ErrorData()));
				Assert.Single(ds.Tables["AssetItem"].Rows);

				TestDb.Exec("UPDATE ConfigMast SET ConfigN = 1 WHERE ConfigId = '#CM409'");
				ds = newAsset(TestDb.Id("A"), 500m, 400m);
				// With the setting at 1, a zero PurAmount makes insert fail with exactly one
				// message.
				ds.Tables["AssetItem"].Rows[1]["PurAmount"] = 0m;
				ErrorData errors = new ErrorData();
				Assert.False(br.insert(ds, errors));
				Assert.Equal(new[] { "Purchase amount not entered" }, errors.Messages);
			}
			finally
			{
				// The setting goes back to 0 however the test ends, because the database is shared
				// with other tests.
				TestDb.Exec("UPDATE ConfigMast SET ConfigN = 0 WHERE ConfigId = '#CM409'");
			}
		}

		[Fact]
		public void RepeatedDistributionNumberIsRefused()
		{
			// The master's NoEntryType of 1 makes each item's own VcNo the number. The expected
			// HB0005 carries no D.
			TestDb.Exec("UPDATE NoMast SET NoEntryType = 1 WHERE NoMastId = @p0", distNoMast);
			AssetMast br = new AssetMast();
			AssetMastDS first = newAsset(TestDb.Id("A"), 500m);
			first.Tables["AssetItem"].Rows[0]["VcNo"] = 5;
			Assert.True(br.insert(first, new ErrorData()));
			Assert.Equal("HB0005", first.Tables["AssetItem"].Rows[0]["DistNo"]);

			AssetMastDS again = newAsset(TestDb.Id("A"), 700m);
			again.Tables["AssetItem"].Rows[0]["VcNo"] = 5;
			// A second asset with VcNo 5 collides with the first asset's number and throws.
			Exception ex = Assert.Throws<Exception>(() => br.insert(again, new ErrorData()));
			Assert.Contains("DUPLICATE ASSET DIST NUMBER", ex.Message);
		}
	}
}
