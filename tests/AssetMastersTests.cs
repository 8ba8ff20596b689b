/*
 * Exercises the asset master screens against the test database: asset locations (AssetAt), asset
 * groups and classes (AssetClass with its AssetClassAc account rows) and the asset group master
 * (AssetMast). Each test builds rows in a typed DataSet through TestDb.Row and calls insert. It
 * then reloads the record with fillByID and passes that DataSet to update or delete.
 * Duplicate-name checks ignore case, and refused saves list their reasons in ErrorData.Messages.
 * Deletes keep the row and set its R column to 1.
 */
using System;
using System.Data;
using System.Linq;
using Asset.DS;
using Common;
using Xunit;

namespace Asset.Tests
{
	public class AssetMastersTests
	{
		/// <summary>
		/// Adds one AssetAt row with a fresh ID and returns it; the caller reads AssetAtID back to
		/// find the saved record later.
		/// </summary>
		static DataRow NewAt(AssetAtDS ds, string locID, string noMastID, string name)
		{
			return TestDb.Row(ds.Tables["AssetAt"], "AssetAtID", TestDb.Id("A"), "LocID", locID, "NomastId", noMastID, "Name", name);
		}

		[Fact]
		public void AssetLocationIsNumberedSavedListedAndDeleted()
		{
			AssetAt br = new AssetAt();
			string loc = TestDb.NewLocation("K1"), noMast = TestDb.Id("N");
			// A numbering master for the location: the expected codes join the location's K1, the
			// Pfix AT/ and a counter padded to Width 3, so a second insert under the same location
			// and master gets K1AT/002.
			TestDb.Exec("INSERT INTO NoMast (NoMastId, Pfix, Width, BrPfix) VALUES (@p0, 'AT/', 3, 1)", noMast);

			AssetAtDS ds = new AssetAtDS();
			string id = (string)NewAt(ds, loc, noMast, "Store")["AssetAtID"];
			Assert.True(br.insert(ds, new ErrorData()));
			Assert.Equal("K1AT/001", ds.Tables["AssetAt"].Rows[0]["Code"]);
			AssetAtDS second = new AssetAtDS();
			string usedID = (string)NewAt(second, loc, noMast, "Yard")["AssetAtID"];
			Assert.True(br.insert(second, new ErrorData()));
			Assert.Equal("K1AT/002", second.Tables["AssetAt"].Rows[0]["Code"]);

			AssetAtDS dup = new AssetAtDS();
			// Only the case differs from Store, yet the insert is refused, so the name check
			// ignores case.
			NewAt(dup, loc, noMast, "store");
			ErrorData errors = new ErrorData();
			Assert.False(br.insert(dup, errors));
			Assert.Contains("Duplicate Asset At Name", errors.Messages);

			AssetAtDS edit = new AssetAtDS();
			br.fillByID(edit, id);
			Assert.Equal("K1AT/001", edit.Tables["AssetAt"].Rows[0]["Code"]);
			edit.Tables["AssetAt"].Rows[0]["Name"] = "Main Store";
			Assert.True(br.update(edit, new ErrorData()));
			// The list by location counts both saved entries, Main Store and Yard.
			Assert.Equal(2, br.getAssetAt(loc).Tables[0].Rows.Count);
			// getAtByName takes a raw SQL condition and returns the matching ID as a string.
			Assert.Equal(id, br.getAtByName("AssetAt.LocID='" + loc + "' and Name='Main Store'"));
			DataRow listed = br.getAssetAtListByCondi("AssetAt.AssetAtID='" + id + "'", "").Tables[0].Rows[0];
			Assert.Equal("Main Store", listed["Name"]);
			// The listing replaces the location ID with display text, here 'Loc ' plus the ID.
			Assert.Equal("Loc " + loc, listed["LocID"]);

			// An AssetItem pointing at Yard puts that location in use, so its delete below must
			// fail, while Main Store, with no items, can still be deleted.
			TestDb.Exec("INSERT INTO AssetItem (AssetItemID, AssetAtID) VALUES (@p0, @p1)", TestDb.Id("I"), usedID);
			AssetAtDS used = new AssetAtDS();
			br.fillByID(used, usedID);
			errors = new ErrorData();
			Assert.False(br.delete(used, errors));
			Assert.Contains("Asset Location Already Refered !", errors.Messages);

			Assert.True(br.delete(edit, new ErrorData()));
			// The row is still in the table with R set to 1, and getAssetAt's count drops from 2
			// to 1, so listings leave out rows flagged this way.
			Assert.Equal((short)1, TestDb.Exec("SELECT R FROM AssetAt WHERE AssetAtID = @p0", id));
			Assert.Equal(1, br.getAssetAt(loc).Tables[0].Rows.Count);
		}

		/// <summary>
		/// Builds one AssetClass row and one AssetClassAc row per account; a null account becomes
		/// DBNull, so the save sees an empty account line.
		/// </summary>
		static DataRow NewClass(AssetClassDS ds, string name, int type, string parentID, params string[] accounts)
		{
			DataRow row = TestDb.Row(ds.Tables["AssetClass"], "AssetClassID", TestDb.Id("C"), "Name", name, "Type", type, "ParentId", parentID);
			foreach (string account in accounts)
				TestDb.Row(ds.Tables["AssetClassAc"], "AssetClassAcID", TestDb.Id("CA"), "AssetClassID", row["AssetClassID"], "AcMastID", account ?? (object)DBNull.Value);
			return row;
		}

		[Fact]
		public void AssetGroupAndClassAreSavedLookedUpAndDeleted()
		{
			AssetClass br = new AssetClass();
			string account = TestDb.Id("AC"), act = TestDb.Id("T"), super = TestDb.Id("S");
			TestDb.Exec("INSERT INTO AcAct (AcActId, Name, AcSuperId) VALUES (@p0, 'Plant', @p1)", act, super);
			// A method and a depreciation group with rate 10 and tax rate 15; the rate of 10 comes
			// back below as the class's DepRate.
			string depM = DepreciationMastersTests.NewDepMethod(), depG = DepreciationMastersTests.NewDepGroup(10m, 15m);

			// a group (entity #astgrp) with its accounts, the empty account row dropped
			AssetClassDS grp = new AssetClassDS();
			DataRow g = NewClass(grp, "Grp " + account, 1, "", account, null);
			g["AssetDepMID"] = depM; g["AcActID"] = act;
			string grpID = (string)g["AssetClassID"];
			Assert.True(br.insert(grp, new ErrorData(), "#astgrp"));
			Assert.Single(grp.Tables["AssetClassAc"].Rows);

			// a class under it, with its own depreciation group
			AssetClassDS cls = new AssetClassDS();
			DataRow c = NewClass(cls, "Cls " + account, 1, grpID);
			// The class has no AssetDepMID of its own, so the method lookup below answers with the
			// parent group's row.
			c["AssetDepGID"] = depG; c["AssetActType"] = 2;
			string clsID = (string)c["AssetClassID"];
			Assert.True(br.insert(cls, new ErrorData(), "#astcls"));

			AssetClassDS edit = new AssetClassDS();
			br.fillByID(edit, grpID);
			Assert.Single(edit.Tables["AssetClassAc"].Rows);
			edit.Tables["AssetClass"].Rows[0]["Name"] = "Group " + account;
			Assert.True(br.update(edit, new ErrorData(), "#astgrp"));
			Assert.Equal("Group " + account, br.getByID(grpID).Tables[0].Rows[0]["Name"]);
			br.fillByID(cls = new AssetClassDS(), clsID);
			// AstDistNoMastID is read back through getAssetClassByParentID, which finds the class
			// from its group's ID.
			cls.Tables["AssetClass"].Rows[0]["AstDistNoMastID"] = "N1";
			Assert.True(br.update(cls, new ErrorData(), "#astcls"));

			// Both the group (Group ...) and the class (Cls ...) end in the account ID, so the
			// LIKE pattern matches two rows.
			Assert.Equal(2, br.getGrpList("AssetClass.Name like '%" + account + "'").Tables[0].Rows.Count);
			Assert.Equal(act, br.getAssetAct(super).Tables[0].Rows[0]["AcActId"]);
			// Looked up by the account held in the group's AssetClassAc row, the result is the
			// class under that group, carrying DepRate 10 from its own depreciation group.
			DataRow byAccount = br.getAssetClassbyAcActid(account, TestDb.LocID).Tables[0].Rows[0];
			Assert.Equal(clsID, byAccount["AssetClassID"]);
			Assert.Equal(10m, byAccount["DepRate"]);
			Assert.Equal("N1", br.getAssetClassByParentID(grpID).Tables[0].Rows[0]["AstDistNoMastID"]);
			Assert.Equal(grpID, br.getAssetClassGroupListByAcMastID(account, "AssetClass.LocID='" + TestDb.LocID + "'").Tables[0].Rows[0]["AssetClassID"]);
			// For the class, the method row comes from its parent group: AssetClassID is grpID and
			// AssetDepMID is the group's depM, whose code is 'Code ' plus that ID.
			DataRow depMRow = br.getAssetDepMIDbyAssetClassid(clsID).Tables[0].Rows[0];
			Assert.Equal(grpID, depMRow["AssetClassID"]);
			Assert.Equal(depG, br.getAssetDepGIDbyAssetClassid(clsID).Tables[0].Rows[0]["AssetDepGID"]);
			Assert.Equal("Code " + depM, br.getAssetDepMastCode((string)depMRow["AssetDepMID"]).Tables[0].Rows[0]["DepMCode"]);
			Assert.Equal("Grp " + depG, br.getAssetDepGrpCode(depG).Tables[0].Rows[0]["DepGCode"]);
			// AssetActType stored as 2 is returned as the string "2".
			Assert.Equal("2", br.getAssetActTypeByAssetClassID(clsID));

			Assert.True(br.delete(cls, new ErrorData(), "#astcls"));
			Assert.Equal((short)1, TestDb.Exec("SELECT R FROM AssetClass WHERE AssetClassID = @p0", clsID));
			Assert.True(br.delete(edit, new ErrorData(), "#astgrp"));
			// Deleting the group also flags its AssetClassAc account row with R = 1.
			Assert.Equal((short)1, TestDb.Exec("SELECT R FROM AssetClassAc WHERE AssetClassID = @p0", grpID));
		}

		[Fact]
		public void AssetGroupAndClassChecksRefuseBadEntries()
		{
			AssetClass br = new AssetClass();
			string account = TestDb.Id("AC");
			AssetClassDS grp = new AssetClassDS();
			string grpID = (string)NewClass(grp, "Grp " + account, 1, "", account)["AssetClassID"];
			Assert.True(br.insert(grp, new ErrorData(), "#astgrp"));

			ErrorData errors = new ErrorData();
			// Casting null to string passes a one-element array holding null rather than a null
			// array, so one empty account line is sent.
			Assert.False(br.insert(NewDs(new AssetClassDS(), "grp " + account, (string)null), errors, "#astgrp"));
			// Both problems are reported, in this order, so checking goes on after the first
			// failure; 'grp' differs from the saved 'Grp' only in case.
			Assert.Equal(new[] { "Duplicate Asset Class Name", "Please select the account" }, errors.Messages);
			errors = new ErrorData();
			// The same account twice in one entry is refused with a single message.
			Assert.False(br.insert(NewDs(new AssetClassDS(), "Other " + account, account, account), errors, "#astgrp"));
			Assert.Equal(new[] { "Control A/c repeated, Please select unique account" }, errors.Messages);

			// a group is refused while a Type 2 entry has it as parent; a class while an AcAsset uses it
			AssetClassDS child = new AssetClassDS();
			// Type 2 and parent grpID make this entry a child, which blocks the group's delete.
			string childID = (string)NewClass(child, "Sub " + account, 2, grpID)["AssetClassID"];
			Assert.True(br.insert(child, new ErrorData(), "#astcls"));
			br.fillByID(grp = new AssetClassDS(), grpID);
			Assert.False(br.delete(grp, errors = new ErrorData(), "#astgrp"));
			Assert.Contains("Asset Group Can't be Deleted !", errors.Messages);
			TestDb.Exec("INSERT INTO AcAsset (AcAssetID, AssetClassID) VALUES (@p0, @p1)", TestDb.Id("AA"), childID);
			Assert.False(br.delete(child, errors = new ErrorData(), "#astcls"));
			Assert.Contains("Asset Class Can't be Deleted !", errors.Messages);
			// The refused delete leaves the group's R at 0.
			Assert.Equal((short)0, TestDb.Exec("SELECT R FROM AssetClass WHERE AssetClassID = @p0", grpID));
		}

		static AssetClassDS NewDs(AssetClassDS ds, string name, params string[] accounts)
		{
			NewClass(ds, name, 1, "", accounts);
			return ds;
		}

		[Fact]
		public void AssetGroupMasterIsSavedListedAndDeleted()
		{
			AcAssetGrp br = new AcAssetGrp();
			AcAssetGrpDS ds = new AcAssetGrpDS();
			string id = TestDb.Id("G"), subID = TestDb.Id("G");
			// Type 1 makes a top-level group; the sub-group below is Type 2 and points to it
			// through AssetParentId.
			TestDb.Row(ds.Tables["AssetMast"], "AssetMastID", id, "Name", "Vehicles " + id, "Type", 1);
			Assert.True(br.insert(ds, new ErrorData()));
			AcAssetGrpDS sub = new AcAssetGrpDS();
			TestDb.Row(sub.Tables["AssetMast"], "AssetMastID", subID, "Name", "Cars " + id, "Type", 2, "AssetParentId", id);
			Assert.True(br.insert(sub, new ErrorData()));

			AcAssetGrpDS dup = new AcAssetGrpDS();
			// 'cars' against the saved 'Cars' is still a duplicate even with no parent set, so
			// names are compared without case and across parents.
			TestDb.Row(dup.Tables["AssetMast"], "AssetMastID", TestDb.Id("G"), "Name", "cars " + id, "Type", 2);
			ErrorData errors = new ErrorData();
			Assert.False(br.insert(dup, errors));
			Assert.Contains("Duplicate Name", errors.Messages);

			AcAssetGrpDS edit = new AcAssetGrpDS();
			br.fillByID(edit, id);
			edit.Tables["AssetMast"].Rows[0]["Name"] = "Transport " + id;
			Assert.True(br.update(edit, new ErrorData()));
			Assert.Equal("Transport " + id, br.getentityproperty(id).Tables[0].Rows[0]["Name"]);
			Assert.Equal(id, br.getAssetMastIdByName("Transport " + id));
			Assert.Contains(br.getAssetGroups().Tables[0].Rows.Cast<DataRow>(), r => (string)r["AssetMastID"] == id);
			Assert.Single(br.getAssetGroupListByCondi("AssetMastID='" + id + "'").Tables[0].Rows);
			// Found by parent ID: the one sub-group saved above.
			Assert.Single(br.getAssetSubGroupListByCondi("AssetParentId='" + id + "'").Tables[0].Rows);
			Assert.Equal(subID, br.getAssetSubGroupsByParentID(id).Tables[0].Rows[0]["AssetMastID"]);

			Assert.True(br.delete(edit, new ErrorData()));
			Assert.Equal((short)1, TestDb.Exec("SELECT R FROM AssetMast WHERE AssetMastID = @p0", id));
			// After the delete the name lookup returns null, so it skips rows with R set to 1.
			Assert.Null(br.getAssetMastIdByName("Transport " + id));
		}
	}
}
