/*
 * Reads and writes depreciation group rows in the AssetDepG table. post writes an AssetDepGrpDS in
 * one ReadCommitted transaction: it prepares the dataset, tracks changes by AssetDepGId, updates,
 * then commits. Query methods that take a condition string append it after fixed R=0 and T=0
 * filters, so callers pass a complete boolean expression. Methods that take an ID double its
 * single quotes and treat null as empty. Each method opens and disposes its own connection.
 * getAssetActTypeByAssetClassID reads the AssetClass table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Common;

using System.Data.SqlTypes;
using DataAccess;
using Asset.DS;

namespace Asset.DAL
{
    public class AssetDepGrpDB
    {
        public bool post(AssetDepGrpDS assetDepGrpDS, EntryEnum entry)
        {
            DataBase database = new DataBase();
            IDbTransaction tran = null;
            try
            {
                using (IDbConnection conn = database.GetConnection())
                {
                    // Commit happens only after all three steps succeed; an exception is rethrown
                    // and the finally block disposes the uncommitted transaction.
                    tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);

                    database.prepareDsForUpdation(assetDepGrpDS, "AssetDepG", entry);
                    database.TrackUpdate(assetDepGrpDS, entry, tran, "AssetDepG", "AssetDepGId");
                    database.UpdateDataset(assetDepGrpDS, entry, tran);

                    tran.Commit();
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
            }
        }

        public void fillByID(AssetDepGrpDS assetDepGrpDS, string assetDepGID)
        {
            DataBase database = new DataBase();
            using (IDbConnection conn = database.GetConnection())
            {
                // Fills every table of the dataset that has an AssetDepGID key column matching the
                // ID, using this connection.
                database.FillDatasetByID(assetDepGrpDS,conn , "AssetDepGID", assetDepGID);
            }
        }
        public DataSet getAssetDepGrpByCondi(string strCondi)
        {
            DataSet dsAssetDepG;
            DataBase database = new DataBase();
            string queryString = "SELECT AssetDepG.AssetDepGID, AssetDepG.DepGCode,AssetDepG.DepRate,  AssetDepG.DepRATEFORTAX " +
                                                  "  FROM  AssetDepG " + Settings.dbNoLockString +
                                                  " where AssetDepG.R=0 and AssetDepG.T=0 and " + strCondi;
            using (IDbConnection conn = database.GetConnection())
            {
                dsAssetDepG = database.ExecuteDataset(conn, CommandType.Text, queryString);
            }
            return dsAssetDepG;
        }


        public string getDepGCodeByDepGCode(string condi)
        {
            DataBase database = new DataBase();
            string stringSelect = "SELECT AssetDepG.AssetDepGId FROM AssetDepG " + Settings.dbNoLockString +
                                                         " WHERE AssetDepG.R=0 and AssetDepG.T=0 and " + condi;
            string strVal;
            using (IDbConnection conn = database.GetConnection())
            {
                // ExecuteScalar yields the first column of the first row, or null when nothing
                // matches.
                strVal = (string)database.ExecuteScalar(conn, CommandType.Text, stringSelect);
            }
            if (strVal != null)
            {
                return strVal;
            }
            // No match yields an empty string rather than null, which callers test for.
            return string.Empty;
        }

        public DataSet getAssetDepGrpList(string condi)
        {
            DataBase database = new DataBase();
            // DepRate is converted to a 6-character fixed-width string and suffixed with "%", for
            // display.
            string queryString = "SELECT AssetDepG.AssetDepGId,CONVERT(char(6), AssetDepG.DepRate)+'%' as DepRate, DepGCode FROM AssetDepG " + Settings.dbNoLockString +
                                                  " WHERE AssetDepG.R=0 and AssetDepG.T=0 and " + condi;
            DataSet ds;
            using (IDbConnection conn = database.GetConnection())
            {
                ds = database.ExecuteDataset(conn, CommandType.Text, queryString);
            }
            return ds;
        }

        public DataSet getAssetDepGrpCode(string strAssetDepGId)
        {
            DataBase database = new DataBase();
            string queryString = "SELECT AssetDepG.AssetDepGId,AssetDepG.DepGCode FROM AssetDepG " +
                                 Settings.dbNoLockString + " WHERE AssetDepG.R=0 and AssetDepG.AssetDepGId='" + (strAssetDepGId ?? string.Empty).Replace("'", "''") + "'";
            IDbConnection conn = database.GetConnection();
            DataSet ds;
            try
            {
                ds = database.ExecuteDataset(conn, CommandType.Text, queryString);
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
            return ds;
        }
        public DataSet getByID(string strAssetDepGID)
        {
            DataBase database = new DataBase();
            string queryString = "SELECT AssetDepG.* from AssetDepG " + Settings.dbNoLockString +
                                 " WHERE AssetDepG.R=0 and AssetDepG.AssetDepGId='" + (strAssetDepGID ?? string.Empty).Replace("'", "''") + "'";
            IDbConnection conn = database.GetConnection();
            DataSet ds;
            try
            {
                ds = database.ExecuteDataset(conn, CommandType.Text, queryString);
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
            return ds;
        }
		internal string getAssetActTypeByAssetClassID(string strAstClassID)
		{
            DataBase database = new DataBase();
            string queryString = "SELECT AssetClass.AssetActType FROM AssetClass " +
                                 Settings.dbNoLockString + " WHERE AssetClass.R=0 and AssetClass.T=0 and AssetClassID='" + (strAstClassID ?? string.Empty).Replace("'", "''") + "'";
            IDbConnection conn = database.GetConnection();
            object objVal;
            try
            {
                objVal = database.ExecuteScalar(conn, CommandType.Text, queryString);
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
            // Convert.ToString turns both null and DBNull into an empty string, so a missing class
            // yields "".
            return Convert.ToString(objVal);
		}
    }
}
