/*
 * Tests AcAsset accounts against the database. NewHead inserts a parent AcMast row, and NewNoMast
 * inserts the numbering master for that parent's sub-accounts. newAccount builds an AcAssetDS
 * holding one AcMast row and one AcExtra row, both keyed "new", under that head. The tests expect
 * insert to number the account from the master, to take the head's settings and to key the row as
 * head-number. They also expect it to refuse future opening dates and manual numbers that are
 * already taken.
 */
using System;
using System.Data;
using Asset.DS;
using Common;
using Xunit;

namespace Asset.Tests
{
	public class AssetAccountsTests
	{
		/// <summary>An account head (AcMast row without parent) and the numbering master of its sub-accounts.</summary>
		public static string NewHead(string locID, string acActID, string pfix, out string noMastID)
		{
			string head = TestDb.Id("H");
			// The head's Account and Name are its own key. Its AcSuperId, BalSheet, HasSubAc,
			// LinkSub and Inveffect values come back on the saved sub-account.
			TestDb.Exec("INSERT INTO AcMast (AcMastId, Account, Name, Type, AcActId, AcSuperId, BalSheet, HasSubAc, LinkSub, Inveffect, LocId, R)" +
				" VALUES (@p0, @p0, @p0, 1, @p1, 'SUP', 1, 1, 2, 3, @p2, 0)", head, acActID, locID);
			noMastID = NewNoMast(head, locID, pfix);
			return head;
		}

		/// <summary>A numbering master: the location's branch prefix, the prefix and four digits.</summary>
		public static string NewNoMast(string acParentID, string locID, string pfix)
		{
			string id = TestDb.Id("N");
			// BrPfix 1 puts the location's branch prefix first and Width 4 pads the number, so
			// prefix FA gives KAFA0001. NoEntryType 0 makes insert count numbers itself.
			TestDb.Exec("INSERT INTO NoMast (NoMastId, AcParentId, LocId, Pfix, Width, NoEntryType, BrPfix) VALUES (@p0, @p1, @p2, @p3, 4, 0, 1)",
				id, acParentID, locID, pfix);
			return id;
		}

		static AcAssetDS newAccount(string head, string locID, DateTime open)
		{
			AcAssetDS ds = new AcAssetDS();
			TestDb.Row(ds.AcMast, "AcMastId", "new", "AcParentId", head, "Name", "Lathe", "AcOpenDt", open, "LocId", locID, "PhId", locID);
			// The AcExtra row shares the placeholder key "new" with the AcMast row. After the save
			// its AcSubBaseId is expected to hold the real key.
			TestDb.Row(ds.AcExtra, "AcextraId", TestDb.Id("X"), "AcMastId", "new", "LocId", locID, "PhId", locID);
			return ds;
		}

		[Fact]
		public void AssetAccountIsNumberedSavedUpdatedListedAndDeleted()
		{
			string loc = TestDb.NewLocation("KA");
			string noMast;
			string head = NewHead(loc, "#FANDF", "FA", out noMast);
			AcAsset br = new AcAsset();

			AcAssetDS ds = newAccount(head, loc, DateTime.Today.AddDays(-3));
			Assert.True(br.insert(ds, new ErrorData()));
			DataRow row = ds.AcMast.Rows[0];
			Assert.Equal("KAFA0001", row["Account"]);
			// The key is the head's key, a dash and the account number, as in getIdForSubAccount.
			Assert.Equal(head + "-KAFA0001", row["AcMastId"]);
			AcAssetDS second = newAccount(head, loc, DateTime.Today);
			Assert.True(br.insert(second, new ErrorData()));
			// The master's counter has gone up once, so the next account gets 0002.
			Assert.Equal("KAFA0002", second.AcMast.Rows[0]["Account"]);

			string id = row["AcMastId"].ToString();
			AcAssetDS filled = new AcAssetDS();
			br.fillByID(filled, id);
			DataRow saved = filled.AcMast.FindByAcMastId(id);
			// Type is expected as 3 even though the head has 1. NomastId, NoEntryType 0 and Vcno 1
			// record how the number was made.
			Assert.Equal(new object[] { 3, "#FANDF", "SUP", 1, 1, 2, (short)3, noMast, (short)0, 1 },
				new[] { saved["Type"], saved["AcActId"], saved["AcSuperId"], saved["BalSheet"], saved["HasSubAc"], saved["LinkSub"],
					saved["Inveffect"], saved["NomastId"], saved["NoEntryType"], saved["Vcno"] });
			Assert.Equal(id, filled.AcExtra.Rows[0]["AcSubBaseId"]);

			saved["Name"] = "Lathe No 1";
			Assert.True(br.update(filled, new ErrorData()));
			Assert.Equal("Lathe No 1", br.getAssetMastListByCondi("AcMastId = '" + id + "'").Tables[0].Rows[0]["Name"]);
			DataSet property = br.getentityproperty(id);
			Assert.Equal(head, property.Tables[0].Rows[0]["AcParentId"]);

			Assert.True(br.delete(filled, new ErrorData()));
			Assert.Equal(0, br.getentityproperty(id).Tables[0].Rows.Count);
			// Delete hides the account from getentityproperty, but its AcExtra row stays with R
			// set to 1.
			Assert.Equal((short)1, TestDb.Exec("SELECT R FROM AcExtra WHERE AcMastId = @p0", id));
		}

		[Fact]
		public void AssetAccountWithFutureDateOrTakenManualNumberIsRefused()
		{
			string loc = TestDb.NewLocation("MY");
			string noMast;
			string head = NewHead(loc, "#FANDF", "M", out noMast);
			AcAsset br = new AcAsset();

			ErrorData errors = new ErrorData();
			Assert.False(br.insert(newAccount(head, loc, DateTime.Today.AddDays(1)), errors));
			Assert.Contains("Opening date is future date,is not allowed", errors.Messages);

			Assert.True(br.insert(newAccount(head, loc, DateTime.Today), new ErrorData()));
			// With NoEntryType 1 the test expects insert to take Pfix and Vcno from the row.
			// Prefix M with 1 gives MYM0001, which the insert just above already took, so an
			// Exception is thrown.
			TestDb.Exec("UPDATE NoMast SET NoEntryType = 1 WHERE NoMastId = @p0", noMast);
			AcAssetDS manual = newAccount(head, loc, DateTime.Today);
			manual.AcMast.Rows[0]["Pfix"] = "M";
			manual.AcMast.Rows[0]["Vcno"] = 1;
			Exception ex = Assert.Throws<Exception>(() => br.insert(manual, new ErrorData()));
			Assert.Equal("DUPLICATE NUMBER", ex.Message);
			// NoEntryType stays on the row after the failed insert, so the same DataSet can be
			// retried with Vcno 7.
			Assert.Equal((short)1, manual.AcMast.Rows[0]["NoEntryType"]);
			manual.AcMast.Rows[0]["Vcno"] = 7;
			Assert.True(br.insert(manual, new ErrorData()));
			Assert.Equal("MYM0007", manual.AcMast.Rows[0]["Account"]);
		}
	}
}
