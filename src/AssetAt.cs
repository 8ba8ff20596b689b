using System;
using System.Data;
using System.Data.OleDb;
using Common;
namespace Asset
{
	/// <summary>
	/// Business layer for AssetAt rows. It validates the row and only then passes it to AssetAtDB
	/// for posting.
	/// </summary>
	public class AssetAt
	{
	#region Constructor
		public AssetAt()
		{
		}
	#endregion
		#region public methods
			/// <summary>
			/// This function is used to get the locationwise dataset
			/// </summary>
			/// <param name="strLocID"></param>
			/// <returns></returns>
			public DataSet getAssetAt(string strLocID)
			{
				Asset.DAL.AssetAtDB obj = new Asset.DAL.AssetAtDB();
				return obj.getAssetAt(strLocID);
			}
			/// <summary>
			/// This method takes in asset dataset and inserts it in the database
			/// </summary>
			/// <param name="AssetAtDS"></param>
			/// <param name="errorData"></param>
			public bool insert(Asset.DS.AssetAtDS assetAtDS, Common.ErrorData errorData)
			{
				// setData runs before validate, so anything it sets is what validation checks.
				setData(assetAtDS,Common.EntryEnum.insert);
				isValidated=validate(assetAtDS,errorData,Common.EntryEnum.insert);
				// Nothing is posted when validation fails. The method returns false and the
				// messages are left in errorData.
				if (isValidated)
				{
					Asset.DAL.AssetAtDB assetAtDB =new Asset.DAL.AssetAtDB();	
					isValidated=assetAtDB.post(assetAtDS,Common.EntryEnum.insert);
				}
				return isValidated;
			}

				/// <summary>
			/// This method takes in asset dataset and updates the database
			/// </summary>
			/// <param name="AssetAtDS"></param>
			/// <param name="errorData"></param>
			public bool update(Asset.DS.AssetAtDS assetAtDS, Common.ErrorData errorData)
			{
				setData(assetAtDS,Common.EntryEnum.update);
				isValidated=validate(assetAtDS,errorData,Common.EntryEnum.update);
				if (isValidated)
				{
					Asset.DAL.AssetAtDB assetAtDB = new Asset.DAL.AssetAtDB();
					isValidated=assetAtDB.post( assetAtDS,Common.EntryEnum.update);
				}
				return isValidated;
			}

			/// <summary>
			/// This method takes in asset dataset and deletes the entry from the table
			/// </summary>
			/// <param name="AssetAtDS"></param>
			/// <param name="errorData"></param>
			public bool delete(Asset.DS.AssetAtDS assetAtDS, Common.ErrorData errorData)
			{
				isValidated=validate(assetAtDS,errorData,Common.EntryEnum.delete);
				if (isValidated)	
				{
					// The delete flag is set only after validation passes, using the AssetAt table
					// keyed on AssetAtID.
					BusinessRules.BusinessHelper.FillDeleteFlag(assetAtDS,"AssetAt","AssetAtID");
					Asset.DAL.AssetAtDB assetAtDB = new Asset.DAL.AssetAtDB();
					isValidated=assetAtDB.post(assetAtDS,Common.EntryEnum.delete);
				}
				return isValidated;
			}

			/// <summary>
			/// This path skips validation. Any exception from postanyway is caught and reported
			/// only as false.
			/// </summary>
			public bool postAnyWay(Asset.DS.AssetAtDS assetAtDS, Common.EntryEnum entry)
			{
				try
				{
					DataAccess.DataBase db = new DataAccess.DataBase();
					db.postanyway(assetAtDS,entry);
					return true;
				}
				catch
				{
					return false;
				}
			}

			/// <summary>
			/// This method takes in asset dataset and the associated ID and fills the dataset with  database
			/// entry corresponding to that id
			/// </summary>
			/// <param name="AssetAtDS"></param>
			/// <param name="Id"></param>
		

			public void fillByID(Asset.DS.AssetAtDS assetAtDS, string Id)				
			{
				Asset.DAL.AssetAtDB assetAtDB = new Asset.DAL.AssetAtDB();
				assetAtDB.fillByID(assetAtDS, Id);
			}
	#endregion
	#region Private Methods
			/// <summary>
			/// this will set the data before post to BR
			/// </summary>
			/// <param name="assetAtDS"></param>
			/// <param name="entry"></param>
			private void setData(Asset.DS.AssetAtDS assetAtDS, Common.EntryEnum entry)
			{
			}


			/// <summary>
			/// validations are done in this method
			/// </summary>
			/// <param name="assetAtDS"></param>
			/// <param name="errorData"></param>
			/// <param name="entry"></param>
			private bool validate(Asset.DS.AssetAtDS assetAtDS, Common.ErrorData errorData, Common.EntryEnum entry)
			{
				bool valid =true;
				string strAssetName;
				string CleanAssetName;
				string strLocID;
				// Only the first AssetAt row is validated. An empty table throws here.
				DataRow assetAtRow=assetAtDS.Tables["AssetAt"].Rows[0];
				if(entry== Common.EntryEnum.insert||entry==Common.EntryEnum.update)
				{
					// Quotes are doubled because LocID is placed inside a quoted SQL literal. Name
					// goes through CleanString instead.
					strLocID=assetAtRow["LocID"].ToString().Replace("'","''") ;
					CleanAssetName=Common.Utility.CleanString(assetAtRow["Name"].ToString());
					string condi="AssetAt.LocID='"+strLocID+"' and Name='"+CleanAssetName+"'";
					strAssetName=getAtByName(condi);

					// A null or empty result means there is no match. A match equal to this row's
					// own AssetAtID is the row itself, so an update that keeps its name passes.
					if(strAssetName!=null && strAssetName!=string.Empty && strAssetName!=assetAtRow["AssetAtID"].ToString())
					{
						valid &= BusinessRules.BusinessHelper.logerror(string.Empty ,"Duplicate Asset At Name",errorData);
					}
				}
				else if (entry == Common.EntryEnum.delete)
				{
					Asset.DAL.AssetAtDB assetAtDB=new Asset.DAL.AssetAtDB();
					// Delete is refused while any asset item still returns a value for this
					// AssetAtID.
					strAssetName=assetAtDB.getAssetItembyAssetAtId(Common.Utility.CleanString(assetAtRow["AssetAtID"].ToString()));
					if(strAssetName!=null && strAssetName!=string.Empty)
					{
						valid &= BusinessRules.BusinessHelper.logerror(string.Empty ,"Asset Location Already Refered !",errorData);
					}
				}
				return valid;
			}



			/// <summary>
			/// This method checks for the name on the basis of the condition passed to it.
			/// </summary>
			/// <param name="condi"></param>
			/// <returns></returns>
			public string getAtByName(string condi)
			{
				Asset.DAL.AssetAtDB asset = new Asset.DAL.AssetAtDB();
			return	asset.getAtByName(condi) ;
			}
			/// <summary>
			/// This method is used to get the row corresponding to the condition passed by the user
			/// </summary>
			/// <param name="commonCondiString"></param>
			/// <returns></returns>
			public DataSet getAssetAtListByCondi(string commonCondiString,string commonOrderString)
			{
				Asset.DAL.AssetAtDB asset = new Asset.DAL.AssetAtDB();
				// An empty or null order falls back to sorting by AssetAt.Name.
				if(commonOrderString==string.Empty || commonOrderString==null)
					commonOrderString="AssetAt.Name ";
				return asset.getAssetAtListByCondi(commonCondiString,commonOrderString);
			}
	#endregion
	#region Local methods and data
		/// <summary>
		/// Each public method overwrites this with its latest validate or post result before
		/// returning it.
		/// </summary>
		bool isValidated=false;
	#endregion
	}
}
