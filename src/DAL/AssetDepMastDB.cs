using System;
using System.Data ;
using System.Data.SqlClient;
using System.Data.OleDb ;
using DataAccess;
using Asset.DS;
using Common;

namespace Asset.DAL{
/// <summary>
/// Data access for AssetDepM. Each method opens and disposes its own connection.
/// </summary>
public class AssetDepMastDB{

		/// <summary>
		/// This method takes in the asset dataset and posts its information to the data base.
		/// </summary>
		/// <param name="assetDepMastDS"></param>
		/// <param name="entry"></param>
		public bool post(Asset.DS.AssetDepMastDS assetDepMastDS, Common.EntryEnum entry)
			
			{
				DataBase dataBase = new DataBase();
				System.Data.IDbTransaction appTran = null;
		
				try
				{
					using(IDbConnection con = dataBase.GetConnection())
					{
						// One ReadCommitted transaction covers preparing, tracking and updating.
						// Commit happens only after all three succeed.
						appTran = con.BeginTransaction(IsolationLevel.ReadCommitted);
			
						// If any step before Commit throws, the finally disposes the transaction
						// uncommitted and the work is rolled back.
						dataBase.prepareDsForUpdation(assetDepMastDS,"AssetDepM",entry);
						dataBase.TrackUpdate(assetDepMastDS,entry,appTran,"AssetDepM","AssetDepMId");                      
						dataBase.UpdateDataset(assetDepMastDS,entry,appTran);
						
						appTran.Commit();
				
						return true;
					}
				}
					
				catch (Exception exception)
				{
					throw exception;
				}

				finally
				{					
					if (appTran != null)
					{
						appTran.Dispose();
					}
				}	
			}
	



		/// <summary>
		/// This method fills the dataset with the database entry of the given id
		/// </summary>
		/// <param name="assetDepMastDS"></param>
		/// <param name="assetDepMID"></param>
		public void fillByID (Asset.DS.AssetDepMastDS assetDepMastDS, string assetDepMID)	
			{
			DataBase dataBase = new DataBase(); 
			using(IDbConnection con = dataBase.GetConnection())
			{
							dataBase.FillDatasetByID(assetDepMastDS, con, "AssetDepMID", assetDepMID);
			}
			}
			

		/// <summary>
		/// This is a list procedure and used to fecth data dependening upon the condition passed to this function
		/// </summary>
		/// <param name="commonCondiString"></param>
		/// <returns></returns>
		public DataSet getAssetDepMastByCondi(string commonCondiString,string commonOrderString)
		{
			DataSet commonDS;
			DataBase dataBase = new DataBase();
			string strCmdText;
			strCmdText="SELECT AssetDepM.AssetDepMID, AssetDepM.DEPMCODE, AssetDepM.DEPMETHODCODE, " +
				"AssetDepM.BalRetainAmt, AssetDepM.EligibleValCode FROM  AssetDepM " + Common.Settings.dbNoLockString +
				" where AssetDepM.R=0 and AssetDepM.T=0 and " + commonCondiString +
				" ORDER BY "+commonOrderString;
			IDbConnection conn=dataBase.GetConnection();
			try
			{
				commonDS=dataBase.ExecuteDataset(conn,System.Data.CommandType.Text, strCmdText);
			}
			finally
			{
				if (conn != null)
				{
					conn.Dispose();
				}
			}
			return commonDS;
		}

		/// <summary>
		///  This function is used to get the AssetDepMId matching the condition.
		/// </summary>
		/// <param name="condi"></param>
		/// <returns></returns>
		 public string getDepCodeByDepMCode(string condi)
		 {
			 DataBase db=new DataBase();
			 // The condition is appended after "and", so it must be a non-empty predicate.
			 string strSql="SELECT AssetDepM.AssetDepMId FROM AssetDepM "+Common.Settings.dbNoLockString+" WHERE AssetDepM.R=0 and AssetDepM.T=0 and "+condi;
			object obj=null;
			using(IDbConnection conn=db.GetConnection())
			{
				 // ExecuteScalar gives the first column of the first row. With several matches
				 // only one id comes back. No match returns an empty string.
				 obj = db.ExecuteScalar(conn, System.Data.CommandType.Text,strSql);
			}
			if(obj!=null)
			{
				return ((string)(obj));
			}
			return string.Empty;	
		 }

		/// <summary>
		/// This is used to fetch the id and code of the given AssetDepMId
		/// </summary>
		/// <param name="strAssetDepMId"></param>
		/// <returns></returns>
		public System.Data.DataSet getAssetDepMastCode(string strAssetDepMId)
		{
			DataBase db=new DataBase();
			// This filters on R=0 only, not T. A null id becomes an empty string before its quotes
			// are doubled.
			string strSql="SELECT AssetDepM.AssetDepMId,AssetDepM.DepMCode FROM AssetDepM "+Common.Settings.dbNoLockString+" WHERE AssetDepM.R=0 and AssetDepM.AssetDepMId='"+(strAssetDepMId ?? string.Empty).Replace("'","''")+"'";
			System.Data.DataSet dsAssetDepM;
			IDbConnection conn=db.GetConnection();
			try
			{
				dsAssetDepM=db.ExecuteDataset(conn,System.Data.CommandType.Text, strSql);
			}
			finally
			{
				if (conn != null)
				{
					conn.Dispose();
				}
			}
			return dsAssetDepM;
		}

		/// <summary>
		///  This function is used to get dataset by getAssetDepMethodList from DAL.
		/// </summary>
		/// <param name="condi"></param>
		/// <returns></returns>
		 public System.Data.DataSet getAssetDepMethodList(string condi)
		 {
			 DataBase db=new DataBase();
			 // The inner join takes each method's display name from PlCodeMast entries for
			 // '#DepMethod'. Methods without a matching code are left out.
			 string strSql="SELECT AssetDepM.AssetDepMId,plcodemast.plcodename as name, DepMCode FROM AssetDepM "+Common.Settings.dbNoLockString+" inner join plcodemast on AssetDepM.DepMethodCode = PlCodeMast.StrCode and PlCodeMast.PlEntityID='#DepMethod' WHERE AssetDepM.R=0 and AssetDepM.T=0 and "+condi;
			 System.Data.DataSet ds;
			using(IDbConnection conn=db.GetConnection())
			{
				ds = db.ExecuteDataset(conn, System.Data.CommandType.Text,strSql);
			}
			return ds;
		 }

		/// <summary>
		/// This method returns the database entry of the given AssetDepMID
		/// </summary>
		
		/// <param name="strAssetDepMID"></param>
		public System.Data.DataSet getByID(string strAssetDepMID)						
		{
			DataBase db = new DataBase();
			string strCmdText;
			// A null id becomes an empty string before its quotes are doubled. Rows with R=0 are
			// returned whatever their T value is.
			strCmdText="SELECT AssetDepM.* from AssetDepM "+ Common.Settings.dbNoLockString +" WHERE AssetDepM.R=0 and AssetDepM.AssetDepMId='"+ (strAssetDepMID ?? string.Empty).Replace("'","''") +"'";
			System.Data.DataSet  ds;
			IDbConnection conn=db.GetConnection();
			try
			{
				ds=db.ExecuteDataset(conn,System.Data.CommandType.Text, strCmdText);
			}
			finally
			{
				if (conn != null)
				{
					conn.Dispose();
				}
			}
			return ds;
		}
	}	
}
