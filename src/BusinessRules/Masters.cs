using System;
using System.Data;
using Common;
using DataAccess;

namespace BusinessRules
{
	/// <summary>Lists of fixed codes (PLCodeMast), grouped by entity.</summary>
	public class PLCodeMast
	{
		public DataSet getByplentityid(string entityID)
		{
			return DataBase.query("SELECT StrCode, IntCode, PLCodeName FROM PLCodeMast WHERE R = 0 AND PLEntityID = @p0 ORDER BY IntCode", entityID);
		}

		/// <summary>The ways an asset is acquired; a non-empty condition narrows the list.</summary>
		public DataSet getAssetAquireMode(string condi)
		{
			return DataBase.query("SELECT IntCode, PLCodeName FROM PLCodeMast WHERE R = 0 AND PLEntityID = '#ASSETAQMODE'" +
				(string.IsNullOrEmpty(condi) ? string.Empty : " AND " + condi) + " ORDER BY IntCode");
		}
	}

	/// <summary>Numeric settings of the application (ConfigMast).</summary>
	public class ConfigMast
	{
		public decimal getConfigNByID(string configID)
		{
			object value = DataBase.scalar("SELECT ConfigN FROM ConfigMast WHERE ConfigId = @p0", configID);
			return Convert.ToDecimal(value);
		}
	}

	/// <summary>Account classes (AcAct).</summary>
	public class AcAct
	{
		public DataSet getBySuperId(string acSuperId)
		{
			return DataBase.query("SELECT AcActId, Name, AcSuperId FROM AcAct WHERE R = 0 AND AcSuperId = @p0 ORDER BY Name", acSuperId);
		}
	}

	/// <summary>The accounts that stand for an element (fund, depreciation, difference) of an account head.</summary>
	public class Element
	{
		public object getElementAccount(string acHeadId, string elementID)
		{
			return DataBase.scalar("SELECT AcMastId FROM ElementAc WHERE R = 0 AND AcHeadId = @p0 AND ElementId = @p1", acHeadId, elementID);
		}
	}

	/// <summary>Locations and sections (LocSec).</summary>
	public class Loc
	{
		/// <summary>The date from which the location keeps its books in the system.</summary>
		public string getBookBeginingDate(string locID, string acMastID)
		{
			return DataBase.scalar("SELECT BookBeginDt FROM LocSec WHERE LocSecId = @p0", locID).ToString();
		}
	}

	/// <summary>Numbering masters (NoMast).</summary>
	public class Nomast
	{
		/// <summary>How the master gives its numbers: entry type, prefix and suffix.</summary>
		public Common.Model.Number getNoConfig(string nomastID, DateTime entryDt)
		{
			DataSet ds = DataBase.query("SELECT NoEntryType, Pfix, Sfix FROM NoMast WHERE NoMastId = @p0", nomastID);
			Common.Model.Number number = new Common.Model.Number();
			if (ds.Tables[0].Rows.Count == 0)
				return number;
			DataRow row = ds.Tables[0].Rows[0];
			number.noEntryType = Convert.ToInt32(row["NoEntryType"]);
			number.pPfix = row["Pfix"].ToString();
			number.sPfix = row["Sfix"].ToString();
			return number;
		}
	}

	/// <summary>Accounts (AcMast) as parents of sub-accounts.</summary>
	public class Account
	{
		/// <summary>
		/// The numbering master of the sub-accounts of a parent, the one made for the location and
		/// section before one made for every location or section.
		/// </summary>
		public string getNomastid(string acParentID, string locID, string secID)
		{
			object id = DataBase.scalar("SELECT NoMastId FROM NoMast WHERE R = 0 AND AcParentId = @p0" +
				" AND (LocId = @p1 OR coalesce(LocId, '') = '') AND (SecId = @p2 OR coalesce(SecId, '') = '')" +
				" ORDER BY coalesce(LocId, '') DESC, coalesce(SecId, '') DESC", acParentID, locID, secID);
			return id == null ? string.Empty : id.ToString();
		}

		/// <summary>The ledger settings of the parent that its sub-accounts take over.</summary>
		public Common.Model.Account getAcProperties(string acParentID)
		{
			DataSet ds = DataBase.query("SELECT AcActId, AcSuperId, BalSheet, HasSubAc, LinkSub, Inveffect FROM AcMast WHERE AcMastId = @p0", acParentID);
			Common.Model.Account account = new Common.Model.Account();
			if (ds.Tables[0].Rows.Count == 0)
				return account;
			DataRow row = ds.Tables[0].Rows[0];
			account.acactid = row["AcActId"].ToString();
			account.acsuperid = row["AcSuperId"].ToString();
			account.balsheet = Convert.ToInt32(row["BalSheet"]);
			account.hassubac = Convert.ToInt32(row["HasSubAc"]);
			account.linksub = Convert.ToInt32(row["LinkSub"]);
			account.inveffect = Convert.ToInt16(row["Inveffect"]);
			return account;
		}
	}
}
