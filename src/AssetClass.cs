using System;
using System.Data;
using Common;

namespace Asset{

/// <summary>
/// Business layer for asset classes. When entityID is "#astgrp", asset group rules apply instead.
/// </summary>
public class AssetClass{

		#region private data Member.
	
			bool  isValidated=false;
		#endregion

		#region public methods.
		/// <summary>
		/// This is the method which is used by outside world.
		/// </summary>
		/// <param name="assetClassDS"> The dataset of type AssetClassDS</param>
		///  <param name="errorData"> The dataset of type errorData</param> 
		/// <returns>True if the insertion is successful , else false.</returns>
		public bool insert(Asset.DS.AssetClassDS assetClassDS, Common.ErrorData errorData, string entityID)
		{
			setData(assetClassDS,Common.EntryEnum.insert);
            
			// Now do validation using the validate function
			isValidated=validate(assetClassDS,errorData,Common.EntryEnum.insert,entityID);

			// If validation is successful , then insert the modified dataset into the database.

			if (isValidated)
			{			
				Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();
				
				isValidated=assetClassDB.post(assetClassDS,Common.EntryEnum.insert);   
			}

			return isValidated;
		}

		/// <summary>
		/// This is the method which is used by outside world. It updates a particular assetClass.
		/// </summary>
		/// <param name="assetClassDS"> The dataset of type AssetClassDS</param>
		///  <param name="errorData"> The dataset of type errorData</param> 
		/// <returns>True if the updation is successful , else false.</returns>
		public bool update(Asset.DS.AssetClassDS assetClassDS, Common.ErrorData errorData, string entityID)
		{
			setData(assetClassDS,Common.EntryEnum.update);
           
			// Now do validation using the validate function
			isValidated=validate(assetClassDS,errorData,Common.EntryEnum.update,entityID);

			// If validation is successful , then update the modified dataset in the database.

			if (isValidated)
			{			
				Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();

				isValidated=assetClassDB.post(assetClassDS,Common.EntryEnum.update);

			}
			return isValidated;
		}
		/// <summary>
		/// This is the method which is used by outside world. It delete a particular assetClass.
		/// </summary>
		/// <param name="assetClassDS"> The dataset of type AssetClassDS</param>
		///  <param name="errorData"> The dataset of type errorData</param> 
		/// <returns>True if the deletion is successful , else false.</returns>
		public bool delete(Asset.DS.AssetClassDS assetClassDS, Common.ErrorData errorData, string entityID)
		{
			// Now do validation using the validate function
			isValidated=validate(assetClassDS,errorData,Common.EntryEnum.delete,entityID);

			// If validation is successful , then mark the record as deleted in the database.

			if (isValidated)
			{			
				BusinessRules.BusinessHelper.FillDeleteFlag(assetClassDS,"AssetClass","AssetClassID");
				Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();
                isValidated=assetClassDB.post(assetClassDS,Common.EntryEnum.delete);
			}
			return isValidated;
		}

		/// <summary>
		/// This is the method which is used for doing validations.
		/// </summary>
		/// <param name="assetClassDS"> The dataset of type AssetClassDS</param>
		/// <param name="entry"> The entry mode , i.e. whether the record is new or old</param>
		/// <returns>True if the validation is successful , else false.</returns>		
		private bool validate(Asset.DS.AssetClassDS assetClassDS, Common.ErrorData errorData, Common.EntryEnum entry, string entityID)
		{
			bool valid = true;
			// Only the first AssetClass row is validated. An empty table throws here.
			DataRow assetClassRow=assetClassDS.Tables["AssetClass"].Rows[0];
			if (entry == Common.EntryEnum.insert || entry == Common.EntryEnum.update)
			{
				// The duplicate name check uses the current location from settings, not a LocID
				// taken from the row.
				String strLocID = Common.Settings.locationInfo.locationID;
				String assetClassID = getClassByName(Common.Utility.CleanString(assetClassRow["Name"].ToString()),strLocID);	
				// An id equal to the row's own AssetClassID is the row itself, so renaming checks
				// only catch other classes.
				if(assetClassID!=null && assetClassID!=string.Empty && assetClassID!=assetClassRow["AssetClassID"].ToString())
				{
					valid &= BusinessRules.BusinessHelper.logerror(string.Empty ,"Duplicate Asset Class Name",errorData);

				}

				// entityID is lower-cased, so "#AstGrp" matches too. A null entityID throws here.
				if(entityID.ToLower()=="#astgrp")//only for asset group
				{
					// The loop runs backwards because Delete on a newly added row removes it from
					// the collection. Forward indices would then skip the following row.
					for(int i=assetClassDS.Tables["AssetClassAc"].Rows.Count-1;i>=0;i--)
					{
						DataRow row=assetClassDS.Tables["AssetClassAc"].Rows[i];
						// Convert.ToString turns DBNull into an empty string, so both null and
						// blank accounts are dropped before the checks below.
						if(row.RowState!=DataRowState.Deleted && Convert.ToString(row["AcMastID"])==string.Empty)
						{
							row.Delete();
						}
					}

					// The account error is logged when no rows at all are left in AssetClassAc.
					if(assetClassDS.Tables["AssetClassAc"].Rows.Count==0)
					{
						valid &= BusinessRules.BusinessHelper.logerror(string.Empty ,"Please select the account",errorData);
					}

		

					// The keys are AcMastID values. Each repeat after the first logs its own
					// error, so three rows with one account log two errors.
					System.Collections.Hashtable ht=new System.Collections.Hashtable();
					foreach(DataRow row in assetClassDS.Tables["AssetClassAc"].Rows)
					{
						// Rows marked Deleted are skipped because reading their current values
						// throws.
						if(row.RowState!=DataRowState.Deleted)
						{
							if(!ht.Contains(row["AcMastID"]))
								ht.Add(row["AcMastID"],null);
							else
							{
								valid &= BusinessRules.BusinessHelper.logerror(string.Empty ,"Control A/c repeated, Please select unique account",errorData);
							}
						}
					}
	
				}
			}
			else if (entry == Common.EntryEnum.delete)
			{
				if(entityID.ToLower()=="#astgrp")
				{
					// A group cannot be deleted while any Type=2 class names it as ParentId. The
					// id's quotes are doubled for the SQL literal.
					string strCondi="AssetClass.Type=2 and AssetClass.ParentId ='"+assetClassRow["AssetClassID"].ToString().Replace("'","''")+"'";
					Asset.DAL.AssetClassDB db = new Asset.DAL.AssetClassDB();
					bool isPresent=db.getAssetClassRowsByParentID(strCondi);
					if(isPresent==true)
					{
						valid &= BusinessRules.BusinessHelper.logerror(string.Empty ,"Asset Group Can't be Deleted !" ,errorData);
					}
				}
				else // for asset class check the reference in AcAsset
				{
					
					string assetClassID=assetClassRow["AssetClassID"].ToString();
					Asset.DAL.AssetClassDB db = new Asset.DAL.AssetClassDB();
					object strAssetID=db.getAcAssetIdByAssetClassID(assetClassID);
					// Any non-null, non-empty id returned means the class is still in use.
					if(strAssetID!=null && strAssetID.ToString()!=string.Empty)
					{
						valid &= BusinessRules.BusinessHelper.logerror(string.Empty ,"Asset Class Can't be Deleted !" ,errorData);
					}
					
				}

			}
			return valid;
		}
		
		/// <summary>
		///  This method returns the id of the assetClass entry with a particular Name in the given location,
		///  or an empty value if there is none.
		/// </summary>
		/// <returns></returns>
	
		public string getClassByName(string grpName,string strLocID)
		{
			 Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();
			 return assetClassDB.getClassByName(grpName,strLocID);			
		}

		
		/// <summary>
		/// Sets the metadata for the dataset coming in
		/// </summary>
		/// <param name="assetClassDS"></param>

		private void setData(Asset.DS.AssetClassDS assetClassDS, Common.EntryEnum entry)
		{		
			
		}
		
		/// <summary>
		/// This path skips validation. Any exception from postanyway is caught and reported only as
		/// false.
		/// </summary>
		public bool postAnyWay(Asset.DS.AssetClassDS assetClassDS, Common.EntryEnum entry)
		{
			try
			{
				DataAccess.DataBase db = new DataAccess.DataBase();
				db.postanyway(assetClassDS,entry);
				return true;
			}
			catch
			{
				return false;
			}
		}

		#endregion
		
		public void fillByID(Asset.DS.AssetClassDS assetClassDS, string assetClassID)
		{
			Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();
			assetClassDB.fillByID(assetClassDS, assetClassID);
		}
        
		#region functions

		/// <summary>
		/// This function is used to get the group list by condition from dal
		/// </summary>
		/// <param name="strCond"></param>
			/// <returns></returns>
		public DataSet getGrpList(string strCond)
		{
			Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();
			return assetClassDB.getGrpList(strCond);			
		}

		/// <summary>
		///  This function is used to get dataset by acSuperID from BR.
		/// </summary>
		/// <param name="acSuperId"></param>
		/// <returns></returns>
		public DataSet getAssetAct(string acSuperId)
		{
			BusinessRules.AcAct act=new BusinessRules.AcAct();
			return act.getBySuperId(acSuperId);					
		}

		/// <summary>
		///  This function is used to get dataset by asset account id from DAL.
		/// </summary>
		/// <param name="strAssetActId"></param>
		/// <returns></returns>
		public DataSet getAssetClassbyAcActid(string strAssetActId,string strLocID)
		{
			Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();
			return assetClassDB.getAssetClassbyAcActid(strAssetActId,strLocID);			
		}

		public DataSet getAssetClassByParentID(string strParentID)
		{
			Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();
			return assetClassDB.getAssetClassByParentID(strParentID);			
		}
		
		/// <summary>
		///  This function is used to get dataset by getAssetClassGroupListByAcMastID from DAL.
		/// </summary>
		/// <param name="strAcMastIdID"></param>
		/// <returns></returns>
		public DataSet getAssetClassGroupListByAcMastID(string strAcMastIdID,string strLocID)
		{
			Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();
			return assetClassDB.getAssetClassGroupListByAcMastID(strAcMastIdID,strLocID);			
		}

		/// <summary>
		///  This function is used to get the dataset by assetClassID from DAL.
		/// </summary>
		/// <param name="strAssetClassID"></param>
		/// <returns></returns>
		public DataSet getByID(string strAssetClassID)
		{
			Asset.DAL.AssetClassDB assetClassDB =new Asset.DAL.AssetClassDB();
			return assetClassDB.getByID(strAssetClassID);
		}

		// if not find assetclass  check the parentId by calling one function
		public DataSet getAssetDepMIDbyAssetClassid(string strAssetClassId)
		{
			Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();
			DataSet ds=assetClassDB.getByID(strAssetClassId);
			if(ds.Tables[0].Rows[0]["AssetDepMID"].ToString()==string.Empty)
			{
				strAssetClassId=ds.Tables[0].Rows[0]["ParentId"].ToString();
				ds=assetClassDB.getByID(strAssetClassId);
			}
			return ds;
		}

		// if not find assetclass  check the parentId by calling one function
		public DataSet getAssetDepGIDbyAssetClassid(string strAssetClassId)
		{
			Asset.DAL.AssetClassDB assetClassDB = new Asset.DAL.AssetClassDB();
			DataSet ds=assetClassDB.getByID(strAssetClassId);
			if(ds.Tables[0].Rows[0]["AssetDepGID"].ToString()==string.Empty)
			{
				strAssetClassId=ds.Tables[0].Rows[0]["ParentId"].ToString();
				ds=assetClassDB.getByID(strAssetClassId);
			}
			return ds;
		}

		public DataSet getAssetDepMastCode(string strAssetClassId)
		{
			Asset.DAL.AssetDepMastDB assetDepMidDB = new Asset.DAL.AssetDepMastDB();
			return assetDepMidDB.getAssetDepMastCode(strAssetClassId);
		}

		

		public DataSet getAssetDepGrpCode(string strAssetClassId)
		{
			Asset.DAL.AssetDepGrpDB assetDepGidDB = new Asset.DAL.AssetDepGrpDB();
			return assetDepGidDB.getAssetDepGrpCode(strAssetClassId);
		}


		public string getAssetActTypeByAssetClassID(string strAstClassID)
		{
			Asset.DAL.AssetDepGrpDB assetDepGidDB = new Asset.DAL.AssetDepGrpDB();
			return assetDepGidDB.getAssetActTypeByAssetClassID(strAstClassID);
		}

		#endregion
	}
}
