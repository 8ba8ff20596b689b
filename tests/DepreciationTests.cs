using System;
using Xunit;

namespace Asset.Tests
{
	/// <summary>The rows a user and the host's vouchers make for an asset.</summary>
	public static class AssetEntries
	{
		/// <summary>
		/// An asset account under a new head, of a new class with the given method and group, with
		/// one item per amount, opened on the date: { head, account, item1, item2... }.
		/// </summary>
		public static string[] NewAsset(string depM, string depG, string bought, params decimal[] amounts)
		{
			string head = TestDb.Id("H"), sub = TestDb.Id("S"), cls = TestDb.Id("C");
			decimal total = 0;
			foreach (decimal amount in amounts) total += amount;
			TestDb.Exec("INSERT INTO AcMast (AcMastId, Account, Name, LocId) VALUES (@p0, @p0, 'Furniture', @p1)", head, TestDb.LocID);
			TestDb.Exec("INSERT INTO AcMast (AcMastId, Account, Name, AcParentId, AcOpenDt, LocId) VALUES (@p0, @p0, 'Tables', @p1, @p2, @p3)",
				sub, head, DateTime.Parse(bought), TestDb.LocID);
			TestDb.Exec("INSERT INTO AssetClass (AssetClassID, Type, Name, AssetDepGID, AssetDepMID) VALUES (@p0, 1, 'Wood', @p1, @p2)", cls, depG, depM);
			TestDb.Exec("INSERT INTO AcAsset (AcAssetID, AcMastId, AssetClassID, GrossAmt, PurAmount, LocID) VALUES (@p0, @p1, @p2, @p3, @p3, @p4)",
				TestDb.Id("A"), sub, cls, total, TestDb.LocID);
			string[] ids = new string[amounts.Length + 2];
			ids[0] = head;
			ids[1] = sub;
			for (int i = 0; i < amounts.Length; i++)
			{
				ids[i + 2] = TestDb.Id("I");
				TestDb.Exec("INSERT INTO AssetItem (AssetItemID, AcMastID, PurAmount, DistNo, SlNo, LocID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
					ids[i + 2], sub, amounts[i], "D" + (i + 1), i, TestDb.LocID);
			}
			return ids;
		}

		/// <summary>
		/// Posts one asset line of a voucher as the host does (BillMast, VoAssetDet, VoAssetExtra
		/// and the account's Voucher line); a depreciation goes to DepDr and the fund to FundCr.
		/// </summary>
		public static void Post(string[] asset, int item, string dt, string trCode, decimal dr, decimal cr, decimal dep = 0)
		{
			string bill = TestDb.Id("B"), vo = TestDb.Id("V");
			DateTime date = DateTime.Parse(dt);
			TestDb.Exec("INSERT INTO BillMast (BillMastId, VcNo, Dt, LocId) VALUES (@p0, 7, @p1, @p2)", bill, date, TestDb.LocID);
			TestDb.Exec("INSERT INTO VoAssetExtra (VoAssetExtraId, VoMastId, BillMastId, AssetTrCode) VALUES (@p0, @p1, @p2, @p3)", TestDb.Id("E"), vo, bill, trCode);
			TestDb.Exec("INSERT INTO VoAssetDet (VoAssetDetId, VoMastId, BillMastId, AssetItemId, AcMastId, AcHeadId, AcSubId, Amount, Dr, Cr, " +
				"DepAmount, DepDr, FundAmount, FundCr, DepUpToDt) VALUES (@p0, @p1, @p2, @p3, @p4, @p4, @p5, @p6, @p7, @p8, @p9, @p9, @p9, @p9, @p10)",
				TestDb.Id("D"), vo, bill, asset[item + 1], asset[0], asset[1], dr - cr, dr, cr, dep, dep == 0 ? null : (object)date);
			if (dr != 0 || cr != 0)
				TestDb.Exec("INSERT INTO Voucher (VoucherId, VoMastId, BillMastId, AcMastId, AcHeadId, AcSubId, Dr, Cr) VALUES (@p0, @p1, @p2, @p3, @p3, @p4, @p5, @p6)",
					TestDb.Id("W"), vo, bill, asset[0], asset[1], dr, cr);
		}

	}

	public class DepreciationTests
	{
		const string FromDt = "01/04/2023", ToDt = "31/03/2024";

		[Fact]
		public void ItemIsDepreciatedAtEachRateAndMethod()
		{
			string[] asset = AssetEntries.NewAsset(DepreciationMastersTests.NewDepMethod("F"), DepreciationMastersTests.NewDepGroup(10m, 15m), FromDt, 100000m);
			AssetEntries.Post(asset, 1, FromDt, "APR", 100000m, 0);
			AssetEntries.Post(asset, 1, "01/10/2023", "AA", 20000m, 0);
			AssetDepreciation dep = new AssetDepreciation();
			string sub = asset[1], item = asset[2];

			// F: rate on purchase 100,000 plus addition 20,000 = 120,000: user 20% 24,000, tax 15%
			// 18,000, book 10% 12,000.
			Assert.Equal(24000m, dep.calcDepreciationAmoutAsperUserRate(sub, item, FromDt, ToDt, 20m, "x"));
			Assert.Equal(18000m, dep.calcDepreciationAmoutAsperTaxRate(sub, item, FromDt, ToDt, 0, "x"));
			Assert.Equal(12000m, dep.calcActualDepreciationAmout(sub, item, FromDt, ToDt, 0, "x"));
			// Y: balance at the end 120,000 * 10% = 12,000.
			Assert.Equal(12000m, dep.calcActualDepreciationAmout(sub, item, FromDt, ToDt, 0, "x", "R", "Y"));
			// HY: balance at 30/09/2023 100,000 * 10 * 6/1200 = 5,000, plus at 31/03/2024 120,000
			// * 10 * 6/1200 = 6,000: 11,000; at the tax rate 7,500 + 9,000 = 16,500.
			Assert.Equal(11000m, dep.calcActualDepreciationAmout(sub, item, FromDt, ToDt, 0, "x", "R", "HY"));
			Assert.Equal(16500m, dep.calcDepreciationAmoutAsperTaxRate(sub, item, FromDt, ToDt, 0, "x", "R", "HY"));
			// Daily reducing balance: 100,000 * 10% * 183 days (01/04 to 01/10) / 365 = 5,013.6986
			// plus 120,000 * 10% * 182 days (01/10 to 31/03, 2024 a leap year) / 365 = 5,983.5616:
			// 10,997.26.
			Assert.Equal(10997.26m, Math.Round(dep.calcActualDepreciationAmout(sub, item, FromDt, ToDt, 0, "x", "R", ""), 2));
		}

		[Fact]
		public void AccountTotalsAndFilledAmountsCoverEveryItem()
		{
			string[] asset = AssetEntries.NewAsset(DepreciationMastersTests.NewDepMethod("F"), DepreciationMastersTests.NewDepGroup(10m, 15m), "01/10/2023", 60000m, 40000m);
			AssetEntries.Post(asset, 1, "01/10/2023", "APR", 60000m, 0);
			AssetEntries.Post(asset, 2, "01/10/2023", "APR", 40000m, 0);
			AssetDepreciation dep = new AssetDepreciation();
			string sub = asset[1];

			// F on 60,000 + 40,000: user 20% 20,000, tax 15% 15,000, book 10% 10,000.
			Assert.Equal(20000m, dep.calcDepAmoutAsperUserRateByAcSubID(sub, FromDt, ToDt, 20m, "x"));
			Assert.Equal(15000m, dep.calcDepreciationAmoutAsperTaxRate(sub, FromDt, ToDt, 0, "x"));
			Assert.Equal(10000m, dep.calcActualDepreciationAmoutByAcSubID(sub, FromDt, ToDt, 0, "x"));
			// HY, bought after 30/09: only the second half, 100,000 * rate * 6/1200.
			Assert.Equal(10000m, dep.calcDepAmoutAsperUserRateByAcSubID(sub, FromDt, ToDt, 20m, "x", "R", "HY"));
			Assert.Equal(7500m, dep.calcDepreciationAmoutAsperTaxRate(sub, FromDt, ToDt, 0, "x", "R", "HY"));
			Assert.Equal(5000m, dep.calcActualDepreciationAmoutByAcSubID(sub, FromDt, ToDt, 0, "x", "R", "HY"));

			// Reducing balance at the book rate for 182 days (01/10/2023 to 31/03/2024):
			// 60,000 * 10% * 182 / 365 = 2,991.78 (2,992) and 40,000 * ... = 1,994.52 (1,995).
			System.Data.DataSet ds = dep.fillDepreciationAmount(new VoAssetDet().GetAllAssetItem("AssetItem.AcMastID = '" + sub + "'"), FromDt, ToDt, "R", "", 0);
			System.Data.DataRow first = ds.Tables[0].Select("DistNo = 'D1'")[0], second = ds.Tables[0].Select("DistNo = 'D2'")[0];
			Assert.Equal(2991.78m, Math.Round((decimal)first["BAL"], 2));
			Assert.Equal(2992m, first["AMOUNT"]);
			Assert.Equal(1995m, second["AMOUNT"]);
			Assert.Equal("Depreciation Up to 31/03/2024[D1]", first["LINEREMARK"]);
			Assert.Equal(ToDt, second["depUpToDt"]);
		}

		[Fact]
		public void MinimumMonthsAndRetainedAmountLimitTheCharge()
		{
			// Held under 12 months on 31/03/2024 (bought 01/10/2023): nothing; by 31/03/2025 the
			// full F charge, 100,000 * 10% = 10,000.
			string[] young = AssetEntries.NewAsset(DepreciationMastersTests.NewDepMethod("F", "", 0, 12), DepreciationMastersTests.NewDepGroup(10m, 10m), "01/10/2023", 100000m);
			AssetEntries.Post(young, 1, "01/10/2023", "APR", 100000m, 0);
			AssetDepreciation dep = new AssetDepreciation();
			Assert.Equal(0m, dep.calcActualDepreciationAmout(young[1], young[2], FromDt, ToDt, 0, "x"));
			Assert.Equal(10000m, dep.calcActualDepreciationAmout(young[1], young[2], "01/04/2024", "31/03/2025", 0, "x"));

			// Retain 5,000. Net 100,000 - fund 90,000 = 10,000: Y at 40% charges 4,000; at 60%
			// 6,000 would leave 4,000, so the charge is capped at 10,000 - 5,000 = 5,000.
			string method = DepreciationMastersTests.NewDepMethod("R", "Y", 5000m), group = DepreciationMastersTests.NewDepGroup(10m, 10m);
			string[] old = AssetEntries.NewAsset(method, group, "01/04/2022", 100000m);
			AssetEntries.Post(old, 1, "01/04/2022", "APR", 100000m, 0);
			AssetEntries.Post(old, 1, "31/03/2023", "DEP", 0, 0, 90000m);
			Assert.Equal(4000m, dep.calcDepreciationAmoutAsperUserRate(old[1], old[2], FromDt, ToDt, 40m, "x"));
			Assert.Equal(5000m, dep.calcDepreciationAmoutAsperUserRate(old[1], old[2], FromDt, ToDt, 60m, "x"));
			// Net 100,000 - 95,000 = 5,000, at the retained amount: nothing.
			string[] spent = AssetEntries.NewAsset(method, group, "01/04/2022", 100000m);
			AssetEntries.Post(spent, 1, "01/04/2022", "APR", 100000m, 0);
			AssetEntries.Post(spent, 1, "31/03/2023", "DEP", 0, 0, 95000m);
			Assert.Equal(0m, dep.calcDepreciationAmoutAsperUserRate(spent[1], spent[2], FromDt, ToDt, 40m, "x"));
		}

		[Fact]
		public void AClassWithItsOwnRateTakesItsMethodFromItsGroup()
		{
			// Group "Plant" straight-line; class under it at 15% with no method of its own. F on
			// 1,00,000 plus 20,000 added: 18,000 (a reducing balance would give less).
			string[] asset = AssetEntries.NewAsset(null, DepreciationMastersTests.NewDepGroup(15m, 15m), FromDt, 100000m);
			string plant = TestDb.Id("C");
			TestDb.Exec("INSERT INTO AssetClass (AssetClassID, Type, Name, AssetDepMID) VALUES (@p0, 2, 'Plant', @p1)", plant, DepreciationMastersTests.NewDepMethod("F"));
			TestDb.Exec("UPDATE AssetClass SET ParentId = @p0 WHERE AssetClassID = (SELECT AssetClassID FROM AcAsset WHERE AcMastId = @p1)", plant, asset[1]);
			AssetEntries.Post(asset, 1, FromDt, "APR", 100000m, 0);
			AssetEntries.Post(asset, 1, "01/10/2023", "AA", 20000m, 0);
			Assert.Equal(18000m, new AssetDepreciation().calcActualDepreciationAmout(asset[1], asset[2], FromDt, ToDt, 0, "x"));
		}

		[Fact]
		public void TheFundAlreadyChargedIsLeftOutOfHalfYearAndDailyReducingBalance()
		{
			AssetDepreciation dep = new AssetDepreciation();
			// HY from 01/10/2024, after the half-year cut-off: only the second half, (3,00,000 -
			// 45,000) * 15 * 6/1200 = 19,125.
			string[] hy = AssetEntries.NewAsset(DepreciationMastersTests.NewDepMethod("R", "HY"), DepreciationMastersTests.NewDepGroup(15m, 15m), FromDt, 300000m);
			AssetEntries.Post(hy, 1, FromDt, "APR", 300000m, 0);
			AssetEntries.Post(hy, 1, ToDt, "DEP", 0, 0, 45000m);
			Assert.Equal(19125m, dep.calcActualDepreciationAmout(hy[1], hy[2], "01/10/2024", "31/03/2025", 0, "x"));

			// Daily reducing balance on 6,50,000 - 1,82,356.16 = 4,67,643.84 at 20% for 364 days:
			// 93,272.52.
			string[] rb = AssetEntries.NewAsset(DepreciationMastersTests.NewDepMethod("R"), DepreciationMastersTests.NewDepGroup(20m, 20m), "01/04/2024", 650000m);
			AssetEntries.Post(rb, 1, "01/04/2024", "APR", 650000m, 0);
			AssetEntries.Post(rb, 1, "31/03/2025", "DEP", 0, 0, 182356.16m);
			Assert.Equal(93272.52m, Math.Round(dep.calcActualDepreciationAmout(rb[1], rb[2], "01/04/2025", "31/03/2026", 0, "x"), 2));
		}

		[Fact]
		public void TheChargeRunsFromTheLatestDepreciationInThePeriod()
		{
			// Charged up to 30/06/2023, then up to 30/09/2023: daily reducing balance from 30/09,
			// on 1,00,000 less the 1,000 charged before it, at 10% for 183 days: 4,963.56.
			string[] asset = AssetEntries.NewAsset(DepreciationMastersTests.NewDepMethod("R"), DepreciationMastersTests.NewDepGroup(10m, 10m), FromDt, 100000m);
			AssetEntries.Post(asset, 1, FromDt, "APR", 100000m, 0);
			AssetEntries.Post(asset, 1, "30/06/2023", "DEP", 0, 0, 1000m);
			AssetEntries.Post(asset, 1, "30/09/2023", "DEP", 0, 0, 1000m);
			Assert.Equal(4963.56m, Math.Round(new AssetDepreciation().calcActualDepreciationAmout(asset[1], asset[2], FromDt, ToDt, 0, "x"), 2));
		}
	}
}
