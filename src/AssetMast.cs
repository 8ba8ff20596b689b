/*
 * Business layer for asset account masters: it fills derived fields into an AssetMastDS, checks
 * its item rows and hands the data set to AssetMastDB to post. Insert and update run setData, then
 * validate, and post only when validation passes. Delete and postAnyWay skip both steps. setData
 * and validate each read configuration "#CM409" through ConfigMast, so that one setting decides
 * both which zero-amount items are dropped and whether purchase amounts are required. Most other
 * methods create a new AssetMastDB per call and return its result unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Asset.DAL;
using Asset.DS;

using Common;
using Common.Model;
using DataAccess;
using BusinessRules;

namespace Asset
{
	public class AssetMast
	{
		/// <summary>
		/// Shared by insert, update and delete and overwritten by each of them; validate declares
		/// its own local of the same name, so it never reads this field.
		/// </summary>
		private bool isValidated = false;

		public bool insert(AssetMastDS  assetMastDS, ErrorData errorData)
		{
			// setData runs first, so rows it marks deleted are already skipped by the time
			// validate walks the items.
			this.setData(assetMastDS, EntryEnum.Insert);
			isValidated = this.validate(assetMastDS, errorData, EntryEnum.Insert );

			if(isValidated)
			{
				AssetMastDB objAssetMastDB = new AssetMastDB();
				isValidated = objAssetMastDB.post(assetMastDS, EntryEnum.Insert);
			}
			return isValidated;
		}
		public bool update(AssetMastDS assetMastDS, ErrorData errorData)
		{
			this.setData(assetMastDS, EntryEnum.Update);
			isValidated = this.validate(assetMastDS, errorData, EntryEnum.Update);

			if(isValidated)
			{
				AssetMastDB objAssetMastDB = new AssetMastDB();
				isValidated = objAssetMastDB.post(assetMastDS, EntryEnum.Update);
			}
			return isValidated;
		}
		public bool delete(AssetMastDS  assetMastDS, ErrorData errorData)
		{
			try
			{
				// Sets the delete flag using the AcMast table and its AcMastID key; no derived
				// fields or validation are applied before posting.
				BusinessHelper.FillDeleteFlag(assetMastDS, "AcMast", "AcMastID");

				AssetMastDB objAssetMastDB = new AssetMastDB();
				
				isValidated = objAssetMastDB.post(assetMastDS, EntryEnum.Delete);
				return isValidated;
			}
			catch
			{
				// Any exception from flagging or posting is swallowed and reported only as false.
				return false;
			}
		}
		public bool postAnyWay(AssetMastDS  assetMastDS, EntryEnum entry)
		{
			try
			{
				DataBase objDataBase = new DataBase();
				// Posts through the generic DataBase without setData or validate, so derived
				// fields must already be present in the data set.
				objDataBase.postanyway(assetMastDS, entry);
				return true;
			}
			catch
			{
				return false;
			}

		}
		/// <summary>
		/// Expects at least one row in both AcMast and AcAsset, since Rows[0] throws otherwise;
		/// only the first row of each table is used.
		/// </summary>
		private void setData(AssetMastDS assetMastDS, EntryEnum entry)
		{
			//Auto values of the Master
			DataRow masterRow = assetMastDS.Tables["AcMast"].Rows[0];
			//Type field
			masterRow["Type"] = (int)AcMastType.Asset;
			
			//NomastId field
			BusinessRules.Account objAccount = new BusinessRules.Account();
			// The NomastId found from AcParentId, LocId and SecId is also the key for the number
			// configuration read below.
			string strNomastId = objAccount.getNomastid(
				masterRow["AcParentId"].ToString(),
				masterRow["LocId"].ToString(),
				masterRow["SecId"].ToString());
			masterRow["NomastId"] = strNomastId;

			//NoEntryType field
			DateTime acOpenDt = DateTime.Parse(masterRow["AcOpenDt"].ToString());
			// The DateTime.Parse above throws on an empty or unreadable AcOpenDt; the parsed date
			// selects which number configuration applies.
			Nomast objNomast = new Nomast();
			Common.Model.Number objNumber = objNomast.getNoConfig(strNomastId, acOpenDt);
			masterRow["noEntryType"] = objNumber.noEntryType;

			//BalSheet, HasSubAc fields
			Common.Model.Account objAcParent = objAccount.getAcProperties(masterRow["AcParentId"].ToString());
			// BalSheet, HasSubAc, LinkSub and Inveffect are copied from the parent account,
			// overwriting any supplied values.
			masterRow["BalSheet"] = objAcParent.balsheet;
			masterRow["HasSubAc"] = objAcParent.hassubac;
			masterRow["LinkSub"] = objAcParent.linksub;
			masterRow["Inveffect"] = objAcParent.inveffect;

			DataRow acAssetRow = assetMastDS.Tables["AcAsset"].Rows[0];

			AssetClass objAssetClass = new AssetClass();
			DataSet dsAssetClass = objAssetClass.getByID(acAssetRow["AssetClassID"].ToString());
			object oNoMastID  = null;
			// If the asset class is not found, item rows are left as supplied: no numbering, no
			// defaults and no debit/credit split.
			if(dsAssetClass!=null && dsAssetClass.Tables[0].Rows.Count>0)
			{
				// The distribution NoMastID comes from the class's parent row, not the class
				// itself; that second lookup is assumed to return a row.
				string parentid = dsAssetClass.Tables[0].Rows[0]["ParentId"].ToString();
				dsAssetClass = objAssetClass.getByID(parentid);
				oNoMastID = dsAssetClass.Tables[0].Rows[0]["AstDistNoMastId"];

				Common.Model.Number objItemNumber = objNomast.getNoConfig(oNoMastID.ToString(), acOpenDt);
				ConfigMast objConfigMast = new ConfigMast();
				int configVal = (int)(objConfigMast.getConfigNByID("#CM409"));
				// With the setting at 0, items whose Amount equals 0 are marked deleted; items
				// with a null Amount do not match the filter, survive, and are set to 0 in the
				// loop below.
				if(configVal==0)
				{
					DataRow[] removeItems= assetMastDS.Tables["AssetItem"].Select("Amount=0");
					foreach(DataRow rmItem in removeItems)
						rmItem.Delete();
				}
				
				foreach(DataRow assetItemRow in assetMastDS.Tables["AssetItem"].Rows)
				{
					if(assetItemRow.RowState==DataRowState.Deleted || assetItemRow.RowState==DataRowState.Detached)
						continue;
					// A missing or "0" vcno becomes "1"; any other value is kept.
					assetItemRow["vcno"] = (assetItemRow["vcno"]==DBNull.Value || assetItemRow["vcno"].ToString()=="0")?"1":assetItemRow["vcno"].ToString();
					assetItemRow["NoMastID"] = oNoMastID;
					assetItemRow["noEntryType"] = objItemNumber.noEntryType;
					if(assetItemRow["Amount"]==null || assetItemRow["Amount"]==DBNull.Value)
						assetItemRow["Amount"]=0;
					
					// Example: Amount 400 gives dr 400, Cr 0; Amount -250 gives Cr 250, dr 0;
					// Amount 0 takes the else branch and gives Cr 0, dr 0.
					if(decimal.Parse(assetItemRow["Amount"].ToString())>0)
					{
						assetItemRow["dr"]=assetItemRow["Amount"];
						assetItemRow["Cr"]=0;
					}
					else
					{
						assetItemRow["Cr"]=decimal.Parse(assetItemRow["Amount"].ToString())*-1;
						assetItemRow["dr"]=0;
					}
				}
			}
		}		

		private bool validate(AssetMastDS assetMastDS, ErrorData errorData, EntryEnum entry)
		{
			bool isValidated = true;
			DataTable dtAssetItem = assetMastDS.Tables["AssetItem"];
			
			// The purchase-amount check runs only when "#CM409" is 1; with any other value every
			// item is accepted.
			if(this.getAssetConfigidByID()==1)
			{
			foreach(DataRow rowAssetItem in dtAssetItem.Rows)
			{
				if(rowAssetItem.RowState!=DataRowState.Deleted)
				{


					// decimal.Parse throws if PurAmount holds a non-numeric string.
					if(rowAssetItem["PurAmount"]==DBNull.Value || decimal.Parse(rowAssetItem["PurAmount"].ToString())==0)
					{
						// The non-short-circuit & still calls logerror for every failing row, so
						// each missing amount is recorded even after the first failure.
						isValidated = isValidated & BusinessHelper.logerror(String.Empty, 
							"Purchase amount not entered", errorData );
					}

				}}}
		
			return isValidated;
		}
		public void fillByID(AssetMastDS assetMastDS, string assetMastID)
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			objAssetMastDB.fillByID(assetMastDS, assetMastID);
		}
		public DataSet getentityproperty(string assetMastID)
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.getentityproperty(assetMastID);
		}
		public DataSet getAssetGroups()
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.getAssetGroups();
		}
		public string getAssetMastIdByName(string paraName)
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.getAssetMastIdByName(paraName);

		}
		public DataSet getAssetMastListByCondi(string paraCondiString)
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.getAssetMastListByCondi(paraCondiString);
		}
		public DataSet getAssetSubGroupListByCondi(string paraCondiString)
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.getAssetSubGroupListByCondi(paraCondiString);
		}
		public DataSet getAssetSubGroupsByParentID(string paraAssetParentID)
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.getAssetSubGroupsByParentID(paraAssetParentID);
		}

		public DataSet getAssetAquireMode()
		{
			PLCodeMast  objPLCodeMast = new PLCodeMast();
			return objPLCodeMast.getAssetAquireMode("");
		}
		public DataSet GetAssetItemByAcMastID(string strAcMastID)
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.GetAssetItemByAcMastID(strAcMastID);
		}
		public DataSet GetByID(string strAcMastID)
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.GetByID(strAcMastID);
		}
		public bool isVoucherPostedByAcMastID(string strAcMastID)
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.isVoucherPostedByAcMastID(strAcMastID);
		}
		public string getAssetComputerisedDate(string strlocID, string strAcMastId)
		{

			Loc objLoc = new Loc();
			string strComputerisedDate = objLoc.getBookBeginingDate(strlocID, strAcMastId);
			// The date from Loc passes through Utility.CleanDate before it is returned.
			return  Utility.CleanDate(strComputerisedDate);
		}

		public int getAssetConfigidByID()
		{
			ConfigMast cfgConfMaster = new ConfigMast();
			// Called from validate; setData reads the same setting through its own ConfigMast.
			return (int)cfgConfMaster.getConfigNByID("#CM409");
		}
		public string getAssetDeliDateByAcMastID(string strAcMastId) 
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.getAssetDeliDateByAcMastID(strAcMastId);
		}
		public string getAssetAqrModeByAcMastID(string strAcMastId) 
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.getAssetAqrModeByAcMastID(strAcMastId);
		}
		public DataSet getInvalidAssetEntries()
		{
			AssetMastDB objAssetMastDB = new AssetMastDB();
			return objAssetMastDB.getInvalidAssetEntries();
		}
    }
}
