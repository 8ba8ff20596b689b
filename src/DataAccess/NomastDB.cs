using System;
using System.Data;
using Common.Model;

namespace DataAccess
{
	/// <summary>
	/// Numbering masters (NoMast): each gives numbers as branch prefix (by its BrPfix: 1 the
	/// location's, 2 the section's), prefix, the number padded with zeros to Width, and suffix.
	/// </summary>
	public class NomastDB
	{
		/// <summary>The next number of the master, counted up in the transaction.</summary>
		public Number newAcNo(string nomastID, string acParentID, string locID, string secID, string brPfixLoc, string brPfixSec, IDbTransaction tran, DataBase database)
		{
			database.ExecuteNonQuery(tran, CommandType.Text, "UPDATE NoMast SET LastNo = LastNo + 1 WHERE NoMastId = @p0", nomastID);
			DataSet ds = database.ExecuteDataset(tran, CommandType.Text, "SELECT * FROM NoMast WHERE NoMastId = @p0", nomastID);
			DataRow master = ds.Tables[0].Rows[0];
			return format(master, brPfixLoc, brPfixSec, master["Pfix"].ToString(), Convert.ToInt32(master["LastNo"]), master["Sfix"].ToString());
		}

		/// <summary>The number given by hand, in the master's format.</summary>
		public Number newAcNoByManual(string nomastID, string acParentID, string brPfixLoc, string brPfixSec, string pfix, int vcNo, string sfix)
		{
			DataSet ds = DataBase.query("SELECT * FROM NoMast WHERE NoMastId = @p0", nomastID);
			return format(ds.Tables[0].Rows[0], brPfixLoc, brPfixSec, pfix, vcNo, sfix);
		}

		/// <summary>The next number of the master of another kind of entry, such as an asset location's code.</summary>
		public Number newOtherMasterNo(string nomastID, string acParentID, string locID, string secID, string brPfixLoc, string brPfixSec, IDbTransaction tran, DataBase database)
		{
			return newAcNo(nomastID, acParentID, locID, secID, brPfixLoc, brPfixSec, tran, database);
		}

		/// <summary>The key of a new sub-account: its parent's key and its number.</summary>
		public string getIdForSubAccount(Number number, string acParentID)
		{
			return acParentID + "-" + number.no;
		}

		private Number format(DataRow master, string brPfixLoc, string brPfixSec, string pfix, int vcNo, string sfix)
		{
			int brPfix = Convert.ToInt32(master["BrPfix"]);
			Number number = new Number();
			number.pPfix = (brPfix == 1 ? brPfixLoc : brPfix == 2 ? brPfixSec : string.Empty) + pfix;
			number.vcNo = vcNo;
			number.pZero = vcNo.ToString().PadLeft(Convert.ToInt32(master["Width"]), '0');
			number.sPfix = sfix;
			number.noEntryType = Convert.ToInt32(master["NoEntryType"]);
			number.no = number.pPfix + number.pZero + number.sPfix;
			return number;
		}
	}

	/// <summary>Locations and sections (LocSec).</summary>
	public class LocDB
	{
		/// <summary>The branch prefix of a location or section; empty when it has none.</summary>
		public string getBrPfix(string locSecID)
		{
			object value = DataBase.scalar("SELECT BrPfix FROM LocSec WHERE LocSecId = @p0", locSecID);
			return value == null ? string.Empty : value.ToString();
		}
	}

	/// <summary>Sub-accounts (AcMast rows under a parent).</summary>
	public class SubAccountDB
	{
		/// <summary>False when another live account under the same parent has the number.</summary>
		public bool validateDuplicateAccountNumber(DataRow acMastRow, Common.EntryEnum entry, IDbTransaction tran, DataBase database)
		{
			object other = database.ExecuteScalar(tran, CommandType.Text,
				"SELECT AcMastId FROM AcMast WHERE R = 0 AND AcParentId = @p0 AND Account = @p1 AND AcMastId <> @p2",
				acMastRow["AcParentId"], acMastRow["Account"], acMastRow["AcMastId"]);
			return other == null;
		}
	}
}
