/*
 * Tests the voucher side of assets: VoAssetDet turns asset lines (VoAssetDetChilds) into
 * VoAssetDet and Voucher rows inside a host-style DataSet, and AssetQueryDB builds reports from
 * posted entries. VoucherDataSet supplies a hand-made Vomast row and empty copies of four database
 * tables. prepareAssetDet fills them, and the first test posts them with postanyway and reads
 * results back through VoAssetDet's lookups. The report test writes rows straight to the database
 * through AssetEntries.Post, then checks opening values, movements, depreciation and value at end
 * per item, per group and per account.
 */
using System;
using System.Data;
using System.Linq;
using Asset.DAL;
using Common;
using DataAccess;
using Xunit;

namespace Asset.Tests
{
	public class AssetVoucherTests
	{
		/// <summary>
		/// Joins the columns with single spaces: strings as they are, any other value as a decimal
		/// in 0.## form, so 6000.00 reads 6000 and 2991.5 stays 2991.5; a DBNull in a non-string
		/// column would make Convert.ToDecimal throw, which VoucherDataSet's zero defaults avoid.
		/// </summary>
		static string Line(DataRow row, params string[] columns)
		{
			return string.Join(" ", columns.Select(c => row[c] is string ? row[c] : Convert.ToDecimal(row[c]).ToString("0.##")));
		}

		/// <summary>
		/// Makes an asset with a fixed-installment method and a 10% group; the result is the head,
		/// the account, then one item ID per amount.
		/// </summary>
		static string[] NewAsset(string bought, params decimal[] amounts)
		{
			return AssetEntries.NewAsset(DepreciationMastersTests.NewDepMethod("F"), DepreciationMastersTests.NewDepGroup(10m, 10m), bought, amounts);
		}

		/// <summary>The host's voucher DataSet: its Vomast row, and the posted tables as the database has them.</summary>
		static DataSet VoucherDataSet(string vo, string head, int drCrType)
		{
			DataSet ds = new DataSet();
			// Vomast columns are added without a type, so they hold strings; drCrType 1 is used
			// for a debit voucher and 2 for a credit one in the tests below.
			DataTable vomast = ds.Tables.Add("Vomast");
			foreach (string c in new[] { "VoMastId", "VoTrTypeId", "AcMastId", "AcHeadId", "DrCrType" })
				vomast.Columns.Add(c);
			vomast.PrimaryKey = new[] { vomast.Columns[0] };
			vomast.Rows.Add(vo, "TRIN", head, head, drCrType);
			using (IDbConnection conn = new DataBase().GetConnection())
				foreach (string name in new[] { "BillMast", "Voucher", "VoAssetDet", "VoAssetExtra" })
				{
					// WHERE 1 = 0 returns no rows, only the table's columns and their types.
					DataTable t = new DataBase().ExecuteDataset(conn, CommandType.Text, "SELECT * FROM " + name + " WHERE 1 = 0").Tables[0];
					// A DataTable can belong to only one DataSet, so it is taken out of the one
					// the query made before it is added here.
					t.DataSet.Tables.Remove(t);
					t.TableName = name;
					t.PrimaryKey = new[] { t.Columns[0] };
					foreach (DataColumn c in t.Columns)
						if (c.DataType != typeof(string) && c.DataType != typeof(DateTime)) c.DefaultValue = 0;
					ds.Tables.Add(t);
				}
			return ds;
		}

		[Fact]
		public void VoucherAssetLinesAndTheirVoucherRowsArePreparedAndPosted()
		{
			string[] asset = NewAsset("01/04/2023", 6000m, 4000m);
			string head = asset[0], sub = asset[1], fund = TestDb.Id("A"), depAc = TestDb.Id("A"), diff = TestDb.Id("A"), vo = TestDb.Id("V");
			// Maps the head's fund, depreciation and difference elements to three new accounts;
			// prepareAssetDet posts the sums there.
			foreach (string[] e in new[] { new[] { "#DEP-FUND", fund }, new[] { "#DEPRECIATION", depAc }, new[] { "#ASSETDIFFDR", diff } })
				TestDb.Exec("INSERT INTO ElementAc (AcHeadId, ElementId, AcMastId) VALUES (@p0, @p1, @p2)", head, e[0], e[1]);

			DataSet ds = VoucherDataSet(vo, head, 1);
			string bill = TestDb.Id("B");
			TestDb.Row(ds.Tables["BillMast"], "BillMastId", bill, "VcNo", 9, "Dt", new DateTime(2023, 4, 1), "LocId", TestDb.LocID);
			TestDb.Row(ds.Tables["VoAssetExtra"], "VoAssetExtraId", TestDb.Id("E"), "VoMastId", vo, "AssetTrCode", "ATIN");
			// A leftover Voucher row for this VoMastId, which prepareAssetDet is expected to
			// remove.
			TestDb.Row(ds.Tables["Voucher"], "VoucherId", "stale", "VoMastId", vo);
			// An existing VoAssetDet row; the first line carries its ID, and its DiffAmount of
			// -200 is what yields the 200 credit to the difference account.
			DataRow kept = TestDb.Row(ds.Tables["VoAssetDet"], "VoAssetDetId", TestDb.Id("D"), "DiffAmount", -200m);

			VoAssetDet det = new VoAssetDet();
			det.voAssetDetChildRows.Add(new VoAssetDetChilds { VoAssetDetID = kept["VoAssetDetId"].ToString(), voMastID = vo, acmastId = head, acHeadId = head,
				acSubId = sub, strAssetItemID = asset[2], amount = 6000m, DepAmount = 500m, FundAmount = 500m, drcrType = 1 });
			det.voAssetDetChildRows.Add(new VoAssetDetChilds { voMastID = vo, acmastId = head, acHeadId = head,
				acSubId = sub, strAssetItemID = asset[3], amount = 4000m, DepAmount = 300m, FundAmount = 300m, drcrType = 1 });
			// Traced: the head's Dr is 6000 + 4000 = 10000, the fund and the depreciation accounts
			// each take 500 + 300 = 800, and the difference account takes the 200.
			det.prepareAssetDet(ds, det, true);

			// Debit lines: the amount to Dr, the depreciation to DepCr, and (with a VoAssetExtra row) the fund to FundCr.
			string[] cols = { "AssetItemId", "Dr", "Cr", "DepDr", "DepCr", "FundDr", "FundCr" };
			Assert.Equal(new[] { asset[2] + " 6000 0 0 500 0 500", asset[3] + " 4000 0 0 300 0 300" }, ds.Tables["VoAssetDet"].Rows.Cast<DataRow>().Select(r => Line(r, cols)));
			// The stale row is gone; the sums go to the asset, fund, depreciation and difference accounts.
			Assert.Equal(new[] { head + " 10000 0 #BY", fund + " 0 800 #TO", depAc + " 0 800 #TO", diff + " 0 200 #TO" },
				ds.Tables["Voucher"].Rows.Cast<DataRow>().Select(r => Line(r, "AcMastId", "Dr", "Cr", "PrefixId")));
			// Every voucher row carries the asset account as AcSubId, including the fund,
			// depreciation and difference rows.
			Assert.All(ds.Tables["Voucher"].Select(), r => Assert.Equal(sub, r["AcSubId"]));

			Utility.FillLink(ds, "BillMast", "BillMastId", DateTime.Today);
			// Vomast is removed so that postanyway gets only the four tables copied from the
			// database.
			ds.Tables.Remove("Vomast");
			new DataBase().postanyway(ds, EntryEnum.insert);

			// Item 1's book value at 31/03/2024 is its 6000 line amount.
			Assert.Equal(6000m, det.getBookValueByAssetItemID(asset[2], "31/03/2024"));
			// The third argument is a voucher to leave out: with 'other', which matches no
			// voucher, item 2's fund reads -300 (the 300 credited above); leaving out vo drops
			// that 300 and gives 0.
			Assert.Equal(-300m, det.getAssetFundValueByAssetItemID(asset[3], "31/03/2024", "other"));
			Assert.Equal(0m, det.getAssetFundValueByAssetItemID(asset[3], "31/03/2024", vo));
			// DistNo D2 is the second item's number from AssetEntries.NewAsset.
			Assert.Equal("D2", det.getAssetItemByAssetItemId(asset[3]).Tables[0].Rows[0]["DistNo"]);
			Assert.Contains(det.getVoucherIdByVoMastAcSubId(sub), ds.Tables["Voucher"].Select().Select(r => r["VoucherId"]));
			Assert.Equal(2, det.getAssetItemByAcMastID(sub).Tables[0].Rows.Count);
			// The Account column holds the account's own ID, as NewAsset inserts it.
			Assert.Equal(sub, det.GetAllAssetItem("AssetItem.AcMastID = '" + sub + "'").Tables[0].Rows[1]["Account"]);
			Assert.Equal(2, det.GetAssetItemByAcParentID(head, TestDb.LocID).Tables[0].Rows.Count);
			// Returns the VcNo of the posted BillMast row, 9, as a string, found through the head
			// and the date.
			Assert.Equal("9", det.GetAllreadyPostedVoAssetDet(head, "01/04/2023", "other", TestDb.LocID));
		}

		[Fact]
		public void WithoutAVoAssetExtraRowTheFundGoesToItsSideAsAPositiveAmount()
		{
			// A write-back of 1,000 on a credit voucher: the fund is debited 1,000, the
			// depreciation credited 1,000.
			string[] asset = NewAsset("01/04/2023", 6000m);
			string vo = TestDb.Id("V");
			DataSet ds = VoucherDataSet(vo, asset[0], 2);
			VoAssetDet det = new VoAssetDet();
			det.voAssetDetChildRows.Add(new VoAssetDetChilds { voMastID = vo, acmastId = asset[0], acHeadId = asset[0],
				acSubId = asset[1], strAssetItemID = asset[2], DepAmount = -1000m, FundAmount = -1000m, drcrType = 2 });
			det.prepareAssetDet(ds, det, true);

			// Neither -1000 stays negative: the depreciation lands on DepCr and the fund on FundDr
			// as 1000, while Dr and Cr stay 0 because amount is never set.
			Assert.Equal("0 0 0 1000 1000 0", Line(ds.Tables["VoAssetDet"].Rows[0], "Dr", "Cr", "DepDr", "DepCr", "FundDr", "FundCr"));
			// One voucher row debits 1000 and the other credits 1000.
			Assert.Equal(new[] { "1000 0", "0 1000" }, ds.Tables["Voucher"].Rows.Cast<DataRow>().Select(r => Line(r, "Dr", "Cr")));
		}

		[Fact]
		public void EachSideOfAnAccountIsNettedAndLinesWithoutASubAccountStay()
		{
			// A debit voucher prepared by another VoAssetDet: 6,000 in and 1,000 out on one account
			// net to a 5,000 debit, the fund 500 - 200 to 300, the depreciation 500 - 200 to 300;
			// a line with no sub-account still makes its own voucher row.
			string[] asset = NewAsset("01/04/2023", 6000m, 1000m);
			string vo = TestDb.Id("V");
			DataSet ds = VoucherDataSet(vo, asset[0], 1);
			VoAssetDet det = new VoAssetDet();
			det.voAssetDetChildRows.Add(new VoAssetDetChilds { voMastID = vo, acmastId = asset[0], acHeadId = asset[0], acSubId = asset[1],
				strAssetItemID = asset[2], amount = 6000m, DepAmount = 500m, FundAmount = 500m, drcrType = 1 });
			det.voAssetDetChildRows.Add(new VoAssetDetChilds { voMastID = vo, acmastId = asset[0], acHeadId = asset[0], acSubId = asset[1],
				strAssetItemID = asset[3], amount = -1000m, DepAmount = -200m, FundAmount = -200m, drcrType = 1 });
			// This line has no acSubId, so it is not merged into the account's sums; it shows an
			// empty AcSubId with its own 2000 debit.
			det.voAssetDetChildRows.Add(new VoAssetDetChilds { voMastID = vo, acmastId = asset[0], acHeadId = asset[0], strAssetItemID = asset[2], amount = 2000m, drcrType = 1 });
			// A fresh VoAssetDet prepares the lines held by det, so the lines are taken from the
			// argument.
			new VoAssetDet().prepareAssetDet(ds, det, true);

			Assert.Equal(new[] { asset[1] + " 5000 0", asset[1] + " 300 0", asset[1] + " 0 300", " 2000 0" },
				ds.Tables["Voucher"].Rows.Cast<DataRow>().Select(r => r["AcSubId"] + " " + Line(r, "Dr", "Cr")));
		}

		[Fact]
		public void ReportsShowOpeningMovementsDepreciationAndValueAtEnd()
		{
			string[] asset = NewAsset("01/04/2022", 100000m, 50000m);
			// APR is a purchase, DEP depreciation, AA an addition, AS a sale and AD a disposal;
			// Post writes the dep figure to DepDr and FundCr.
			AssetEntries.Post(asset, 1, "01/04/2022", "APR", 100000m, 0);
			AssetEntries.Post(asset, 2, "01/04/2022", "APR", 50000m, 0);
			AssetEntries.Post(asset, 1, "31/03/2023", "DEP", 0, 0, 10000m);
			AssetEntries.Post(asset, 2, "31/03/2023", "DEP", 0, 0, 5000m);
			AssetEntries.Post(asset, 1, "01/10/2023", "AA", 20000m, 0);
			AssetEntries.Post(asset, 2, "01/12/2023", "AS", 0, 30000m);
			AssetEntries.Post(asset, 2, "01/01/2024", "AD", 0, 15000m);
			AssetEntries.Post(asset, 1, "31/03/2024", "DEP", 0, 0, 11000m);
			AssetQueryDB q = new AssetQueryDB();
			// The head is quoted because it goes into SQL text; before and year are SQL date
			// conditions for the opening and for the period.
			string head = "'" + asset[0] + "'", before = "Dt < '01/04/2023'", year = "Dt between '01/04/2023' and '31/03/2024'";

			// Item 1: cost 100,000, fund 10,000 so 90,000 at the start; adds 20,000, is charged
			// 11,000: 99,000 at the end. Item 2: 45,000 at the start, sold for 30,000 and 15,000
			// disposed of: nothing left.
			string[] cols = { "OriginalCost", "DepOpg", "WDValueOpg", "Addition", "SalesValue", "DisposeValue", "DepCurrent", "DepTotal", "ValueAtEnd" };
			DataTable items = q.getAssetItemTranData(year, "1=1", head, before).Tables[0];
			// DepTotal 21000 is the 10000 opening charge plus the 11000 for the year.
			Assert.Equal("100000 10000 90000 20000 0 0 11000 21000 99000", Line(items.Select("AssetItemID = '" + asset[2] + "'")[0], cols));
			// ValueAtEnd 0 is 45000 - 30000 - 15000, and with no charge in the year DepTotal stays
			// at the opening 5000.
			Assert.Equal("50000 5000 45000 0 30000 15000 0 5000 0", Line(items.Select("AssetItemID = '" + asset[3] + "'")[0], cols));
			DataRow grp = q.getAssetGrpTranData(year, "1=1", head, before).Tables[0].Rows[0];
			// The group row sums both items: 2 items, 150000 cost, 15000 opening fund, 135000
			// opening value, 26000 total depreciation (15000 + 11000) and 99000 at the end.
			Assert.Equal("2 150000 15000 135000 20000 30000 15000 11000 26000 99000", Line(grp, new[] { "Qty" }.Concat(cols).ToArray()));
			// PurchaseDt comes back as text in dd-MM-yy form.
			Assert.Equal("01-04-22", grp["PurchaseDt"]);

			DataTable detail = q.getAssetItemDetailByAcMastID(asset[1], "Dt <= '31/03/2024'").Tables[0];
			// With one condition up to 31/03/2024, Addition counts the purchase too (100000 +
			// 20000 = 120000), and DepCurrent holds both years' charges, 10000 + 11000.
			Assert.Equal("100000 120000 0 0 21000", Line(detail.Select("AssetItemID = '" + asset[2] + "'")[0], "PurAmount", "Addition", "SalesValue", "DisposeValue", "DepCurrent"));
			Assert.Equal("50000 50000 30000 15000 5000", Line(detail.Select("AssetItemID = '" + asset[3] + "'")[0], "PurAmount", "Addition", "SalesValue", "DisposeValue", "DepCurrent"));
			// For the year: item 1 opens at 90,000 with 10,000 charged and ends at 99,000; item 2's
			// balance moves by 45,000 out.
			detail = q.getAssetItemDetailByAcMastID(asset[1], year).Tables[0];
			Assert.Equal("10000 90000 20000 21000 99000", Line(detail.Select("AssetItemID = '" + asset[2] + "'")[0], "DepOpg", "WDValueOpg", "AcBal", "DepTotal", "ValueAtEnd"));
			// These figures come from the year's items table read earlier, not from detail.
			Assert.Equal("-45000 -45000", Line(items.Select("AssetItemID = '" + asset[3] + "'")[0], "AcBal", "AssetDetBal"));

			// 100,000 + 50,000 + 20,000 - 30,000 - 15,000 left on the account.
			DataRow master = q.getAssetMasterData("AcSubSum.AcHeadId = " + head + " and AcSubSum.LocId = '" + TestDb.LocID + "'", "AcSubSum.Dt <= '31/03/2024'").Tables[0].Rows[0];
			// Original Cost is the AcAsset GrossAmt, 100000 + 50000; Purchase Date is the
			// account's opening date; AssetClass is the class name Wood.
			Assert.Equal("125000 150000 01/04/2022 Purchase Fixed Installment Wood", Line(master, "Balance", "Original Cost", "Purchase Date", "Aquire Mode", "Dep Method", "AssetClass"));

			DataTable tran = q.getVoAssetDetDetailByAssetItemID(asset[3]).Tables[0];
			// Each AssetTrCode shows under its own name: the sale and disposal credits appear in
			// PrCr and the 5000 charge in FundCr.
			Assert.Equal(new[] { "Purchase 50000 0 0", "Depreciation 0 0 5000", "Sale 0 30000 0", "Disposal 0 15000 0" },
				tran.Select().Select(r => Line(r, "TranType", "PrDr", "PrCr", "FundCr")));
		}
	}
}
