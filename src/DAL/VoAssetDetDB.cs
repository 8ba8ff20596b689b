using System;
using System.Data;
using System.Data.SqlClient;

using Common;
using DataAccess;

namespace Asset.DAL
{
	/// <summary>
	/// Data access for asset items and vouchers; each call opens its own connection and disposes it
	/// before returning, even when the query throws.
	/// </summary>
	public class VoAssetDetDB
	{
		/// <summary>
		/// This function returns an Asset Detail ds for a given Asset Track with Asset Item ID specified
		/// </summary>
		/// <returns>DataSet containing the Asset Details</returns>
		public DataSet getAssetItemByAssetItemID(string strAssetItemID)
		{
			DataBase objDataBase = new DataBase();

			// Only rows with R=0 and T=0 are returned; the ID is quoted through sqlQuote before
			// being embedded in the text.
			string strSql = " " +
				" SELECT " +
				"  AssetItem.AssetItemId, AssetItem.DistNo, AssetItem.AssetAtId, AssetItem.Amount " +
				" FROM AssetItem " + Settings.dbNoLockString +
				" WHERE AssetItem.R=0 and AssetItem.T=0 and AssetItem.AssetItemID = '"+sqlQuote(strAssetItemID)+"'"+
				"";

			IDbConnection cnRef = objDataBase.GetConnection();
			DataSet dsRef;
			try
			{
				dsRef = objDataBase.ExecuteDataset(cnRef,CommandType.Text,strSql);
			}
			finally
			{
				if(cnRef !=null){cnRef.Dispose();}
			}
			return dsRef;
		}

		/// <summary>
		/// This function returns the Voucher id given the Voucher Maste Account Subsidiary ID
		/// </summary>
		public string getVoucherIdByVoMastAcSubId(string strVoMastAcSubID)
		{
			DataBase objDataBase = new DataBase();
			string strSql = " " +
				" SELECT " +
				"  Voucher.VoucherId" +
				" FROM Voucher " + Settings.dbNoLockString +
				" WHERE Voucher.R=0 and Voucher.T=0 and Voucher.AcSubId = '"+sqlQuote(strVoMastAcSubID)+"'"+
				"";
			
			IDbConnection cnRef = objDataBase.GetConnection();
			object strVoId;
			try
			{
				strVoId = objDataBase.ExecuteScalar(cnRef,CommandType.Text,strSql);
			}
			finally
			{
				if(cnRef !=null){cnRef.Dispose();}
			}
			// A missing voucher comes back as an empty string, never null.
			strVoId = (strVoId==null?string.Empty:strVoId.ToString()) ;
			return strVoId.ToString(); 
		}

		/// <summary>
		/// Doubles single quotes so the value stays inside its SQL literal, e.g. O'Neil becomes
		/// O''Neil; null becomes an empty string.
		/// </summary>
		private static string sqlQuote(string value)
		{
			return value==null?string.Empty:value.Replace("'","''");
		}
	}
}
