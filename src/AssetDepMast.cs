using System;
using System.Data;
using Common;
using BusinessRules;

namespace Asset {

/// <summary>
/// Business layer for depreciation methods stored in the AssetDepM table.
/// </summary>
public class AssetDepMast{

		#region private data Member.
	
		bool  isValidated=false;

		#endregion

		#region public methods.
		/// <summary>
		/// This is the method which is used by outside world. It deletes a particular assetDepMast if it is not being used by an asset class.
		/// </summary>
		/// <param name="assetDepMastDS"> The dataset of type assetDepMastDS</param>
		public bool delete(Asset.DS.AssetDepMastDS assetDepMastDS, Common.ErrorData errorData)
		{
			// Now do validation using the validate function
			isValidated=validate(assetDepMastDS,errorData, Common.EntryEnum.delete);

			// If validation is successful , then mark the record as deleted in the database.

			if (isValidated)
			{			
				// The delete flag is set only after validation passes, on AssetDepM keyed by
				// AssetDepMID.
				BusinessHelper.FillDeleteFlag(assetDepMastDS,"AssetDepM","AssetDepMID");
				Asset.DAL.AssetDepMastDB assetDepMastDB = new Asset.DAL.AssetDepMastDB();
                isValidated=assetDepMastDB.post(assetDepMastDS,Common.EntryEnum.delete);
			}
			return isValidated;
		}
		

		/// <summary>
		/// This is the method which is used by outside world. It updates a particular assetDepMast.
		/// </summary>
		/// <param name="assetDepMastDS"> The dataset of type AssetDepMastDS</param>
		public bool update(Asset.DS.AssetDepMastDS assetDepMastDS, Common.ErrorData errorData)
		{
			setData(assetDepMastDS,Common.EntryEnum.update);
           
			// Now do validation using the validate function
			isValidated=validate(assetDepMastDS,errorData,Common.EntryEnum.update);

			// If validation is successful , then update the modified dataset in the database.

			if (isValidated)
			{			
				Asset.DAL.AssetDepMastDB assetDepMastDB = new Asset.DAL.AssetDepMastDB();

				isValidated=assetDepMastDB.post(assetDepMastDS,Common.EntryEnum.update);

			}
			return isValidated;
		}

		/// <summary>
		/// This is the method which is used by outside world. It inserts a particular assetDepMast.
		/// </summary>
		/// <param name="assetDepMastDS"> The dataset of type AssetDepMastDS</param>
		public bool insert(Asset.DS.AssetDepMastDS assetDepMastDS,Common.ErrorData errorData)
		{
			setData(assetDepMastDS,Common.EntryEnum.insert); 
			// Now do validation using the validate function
			isValidated=validate(assetDepMastDS,errorData,Common.EntryEnum.insert);

			// If validation is successful , then insert the modified dataset into the database.

			if (isValidated)
			{			
				Asset.DAL.AssetDepMastDB assetDepMastDB = new Asset.DAL.AssetDepMastDB();
				
				isValidated=assetDepMastDB.post(assetDepMastDS,Common.EntryEnum.insert);
			
			}

			return isValidated;
		}
		/// <summary>
		/// This path skips validation. Any exception from postanyway is caught and reported only as
		/// false.
		/// </summary>
		public bool postAnyWay(Asset.DS.AssetDepMastDS assetDepMastDS, Common.EntryEnum entry)
		{
			try
			{
				DataAccess.DataBase db = new DataAccess.DataBase();
				db.postanyway(assetDepMastDS,entry);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		///  This function is used to get the dataset by entityID from BR.
		/// </summary>
		/// <param name="entityID"></param>
		/// <returns></returns>
		public DataSet getDepMethod(string entityID)
		{
			// This does the same PLCodeMast lookup as getByplentityid.
			PLCodeMast pLCodeMast=new PLCodeMast();
			return pLCodeMast.getByplentityid(entityID);
		}

		/// <summary>
		///  This function is used to get dataset by entityID from BR.
		/// </summary>
		/// <param name="entityID"></param>
		/// <returns></returns>
		public DataSet getByplentityid(string entityID)
		{
			PLCodeMast plCodeMast=new PLCodeMast();
			return plCodeMast.getByplentityid(entityID);
		}

		#endregion
		
		#region private methods
		/// <summary>
		/// Sets the metadata for the dataset coming in
		/// </summary>
		/// <param name="assetDepMastDS"> The dataset of type AssetDepMastDS</param>
		/// <param name="entry"> The entry mode , i.e. whether the record is new or old</param>
		private void setData(Asset.DS.AssetDepMastDS assetDepMastDS, Common.EntryEnum entry)
		{		
		}

		/// <summary>
		/// This is the method which is used for doing validations.
		/// </summary>
		/// <param name="assetDepMastDS"> The dataset of type AssetDepMastDS</param>
		/// <param name="entry"> The entry mode , i.e. whether the record is new or old</param>
		/// <returns>True if the validation is successful , else false.</returns>		
		private bool validate(Asset.DS.AssetDepMastDS assetDepMastDS, Common.ErrorData errorData, Common.EntryEnum entry)
		{
			bool valid = true;
			String strAssetDepMID ;	
			// Only the first AssetDepM row is validated. An empty table throws here. This first
			// condition is used only by the insert id check and is replaced further down.
			DataRow assetDepMastRow=assetDepMastDS.Tables["AssetDepM"].Rows[0];
			string condi="AssetDepM.AssetDepMID='"+assetDepMastRow["AssetDepMID"].ToString().Replace("'","''")+"'";
			if(entry == Common.EntryEnum.insert)
			{
				// On insert, the row's AssetDepMID must not already exist among rows with R=0 and
				// T=0.
				strAssetDepMID = getDepMCodeByDepMCode(condi);
				
				if(strAssetDepMID != null && strAssetDepMID!=string.Empty )
				{
					valid &=BusinessHelper.logerror(string.Empty, "Depreciation Method already exists !" ,errorData);
				}			
			}
            // This is deliberately not an else-if. An insert runs both the id check and the code
            // check, so one insert can log two errors.
            if (entry == Common.EntryEnum.insert || entry == Common.EntryEnum.update)
			{
				// Code uniqueness is scoped to the row's own LocID. Both values have their quotes
				// doubled for the SQL literals.
				condi = "AssetDepM.DepMCode='" +assetDepMastRow["DepMCode"].ToString().Replace("'","''")+"' AND AssetDepM.LocID ='" + assetDepMastRow["LocID"].ToString().Replace("'","''") + "'";
				
				strAssetDepMID = getDepMCodeByDepMCode(condi);

				// A match on the row's own id is the row itself, so an update that keeps its code
				// passes.
				if(strAssetDepMID!=null && strAssetDepMID!=string.Empty && strAssetDepMID!=assetDepMastRow["AssetDepMId"].ToString()) 
				{
					valid &=BusinessHelper.logerror(string.Empty ,"Duplicate Dep Method Name",errorData);
				}
			}
			else if (entry == Common.EntryEnum.delete)
			{
				// Delete is refused while any Type=1 AssetClass row has this AssetDepMID.
				string strCondi="AssetClass.Type=1 and AssetClass.AssetDepMID='"+assetDepMastRow["AssetDepMID"].ToString().Replace("'","''")+"'";
				Asset.DAL.AssetClassDB db = new Asset.DAL.AssetClassDB();
				bool isPresent=db.getAssetClassRowsByParentID(strCondi);
				if(isPresent==true)
				{
					valid &= BusinessHelper.logerror(string.Empty ,"Depreciation Group Can't be Deleted !" ,errorData);
				}
			}
			return valid;
		}
		#endregion

		#region Functions

		/// <summary>
		/// This function is used to fill dataset by id from dal
		/// </summary>
		/// <param name="assetDepMastDS"></param>
		/// <param name="assetDepMID"></param>
	
		public void fillByID(Asset.DS.AssetDepMastDS assetDepMastDS, string assetDepMID)
		{
			Asset.DAL.AssetDepMastDB assetDepMastDB = new Asset.DAL.AssetDepMastDB();
			assetDepMastDB.fillByID(assetDepMastDS, assetDepMID);
		}

		/// <summary>
		///  This function is used to get dataset by condi fields string from DAL.
		/// </summary>
		/// <param name="commonCondiString"></param>
		/// <returns></returns>
		public DataSet getAssetDepMastByCondi(string commonCondiString,string commonOrderString)
		{
			Asset.DAL.AssetDepMastDB assetDepMastDB = new Asset.DAL.AssetDepMastDB();
			// An empty or null order falls back to ASSETDEPMID.
			if(commonOrderString==string.Empty || commonOrderString==null)
				commonOrderString="ASSETDEPMID";
			return assetDepMastDB.getAssetDepMastByCondi(commonCondiString,commonOrderString);
		}

		/// <summary>
		/// This function is used to get the AssetDepMId matching the condition from dal
		/// </summary>
		/// <param name="condi"></param>
		/// <returns></returns>
		public string getDepMCodeByDepMCode(string condi)
		{
			 Asset.DAL.AssetDepMastDB assetDepMastDB = new Asset.DAL.AssetDepMastDB();
			 return assetDepMastDB.getDepCodeByDepMCode(condi);			
		}

		/// <summary>
		///  This function is used to get the dataset by condi from DAL.
		/// </summary>
		/// <param name="condi"></param>
		/// <returns></returns>
		public DataSet getAssetDepMethodList(string condi)
		{
			 Asset.DAL.AssetDepMastDB assetDepMastDB = new Asset.DAL.AssetDepMastDB();
			 return assetDepMastDB.getAssetDepMethodList(condi);			
		}

		/// <summary>
		///  This function is used to get dataset by AssetDepMID from DAL.
		/// </summary>
		/// <param name="strAssetDepMID"></param>
		/// <returns></returns>
		public DataSet getByID(string strAssetDepMID)
		{
			Asset.DAL.AssetDepMastDB assetDepMastDB = new Asset.DAL.AssetDepMastDB();
			return assetDepMastDB.getByID(strAssetDepMID);
		}
		#endregion
	}
}
