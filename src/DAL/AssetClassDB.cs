/*
 * Reads and writes AssetClass records through the shared DataBase helper. post saves a typed
 * AssetClassDS inside one ReadCommitted transaction, and fillByID loads one record into a dataset
 * the caller supplies. The query methods build SQL text and run it on a connection opened and
 * closed within the call, then return a DataSet, a single ID string or a yes/no answer. Values are
 * passed through escapeSql before being placed in quoted literals. Parameters used as whole
 * conditions (strCondi, strParam, and strLocID in getAssetClassGroupListByAcMastID) go in as raw
 * SQL and must already be valid expressions.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System;

using DataAccess;
using Common;

namespace Asset.DAL
{
    /// <summary>
    /// Summary description for AssetClassDB.
    /// </summary>
    public class AssetClassDB
    {
        #region "POST THE VALUE"

        /// <summary>
        /// Saves the dataset for the given entry kind and returns true once committed; a failure
        /// reaches the caller as an exception, so false is never returned. prepareDsForUpdation
        /// runs before any write. TrackUpdate and UpdateDataset then both run on myTrans, so the
        /// single Commit covers them together.
        /// </summary>
        public bool post(Asset.DS.AssetClassDS assetClassDS, EntryEnum entry)
        {
            DataBase db = new DataBase();
            IDbTransaction myTrans = null;
            try
            {
                using (IDbConnection conn = db.GetConnection())
                {
                    myTrans = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    db.prepareDsForUpdation(assetClassDS, "AssetClass", entry);

                    db.TrackUpdate(assetClassDS, entry, myTrans, "AssetClass", "AssetClassID");

                    db.UpdateDataset(assetClassDS, entry, myTrans);
                    myTrans.Commit();

                    return true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs whether or not Commit was reached, so a transaction left open by an
                // exception is still disposed. myTrans stays null if GetConnection or
                // BeginTransaction threw.
                if (myTrans != null) { myTrans.Dispose(); }
            }
        }
        #endregion

        #region "FILL BY ID"
        /// <summary>
        /// Fills the caller's dataset in place, matching assetClassID against the AssetClassID
        /// column; nothing is returned.
        /// </summary>
        public void fillByID(Asset.DS.AssetClassDS assetClassDS, string assetClassID)
        {
            DataBase db = new DataBase();
            using (IDbConnection conn = db.GetConnection())
            {
                db.FillDatasetByID(assetClassDS, conn, "AssetClassID", assetClassID);
            }
        }
        #endregion

        #region "GET"

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null passes through as null, which string concatenation then treats as
        /// empty.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns rows with R=0, ordered by Name. strCondi is appended after AND unchanged, so it
        /// must be a complete boolean SQL expression.
        /// </summary>
        public System.Data.DataSet getGrpList(string strCondi)
        {
            DataBase db = new DataBase();
            string strSql;
            System.Data.DataSet ds;

            strSql = "select AssetClass.AssetClassID, AssetClass.AssetActType, AssetClass.AcActID, AssetClass.LocID, AssetClass.Name from AssetClass " + Settings.dbNoLockString +
                    " where R=0 and " + strCondi +
                    " order by AssetClass.Name";

            using (IDbConnection conn = db.GetConnection())
            {
                ds = db.ExecuteDataset(conn, CommandType.Text, strSql);
            }

            return ds;
        }


        public string getClassByName(string grpName,string strLocID)
        {
            DataBase db = new DataBase();
            string strSql;
            object ob;

            // The second argument is compared with the PHID column, not LocID.
            strSql = " SELECT AssetClass.AssetClassID FROM AssetClass  " + Settings.dbNoLockString + " WHERE (AssetClass.R = 0) and AssetClass.Name = '" + escapeSql(grpName) + "' and AssetClass.PHID='" + escapeSql(strLocID) + "'";
            using (IDbConnection conn = db.GetConnection())
            {
                ob = db.ExecuteScalar(conn, CommandType.Text, strSql);
            }
            // ExecuteScalar yields the first column of the first row; when no row matches, the
            // result is null and the method returns an empty string.
            if (ob != null)
            {
                return ob.ToString();
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Reads from AssetClassAll rather than AssetClass, with no R filter, matching AcMastID and
        /// LocID exactly.
        /// </summary>
        public System.Data.DataSet getAssetClassbyAcActid(string strAssetActId,string strLocID)
        {
            DataBase db = new DataBase();
            string strSql;
            System.Data.DataSet ds;

             strSql = " Select AssetClassID, Name, DepRate, DepMethod from AssetClassAll where AcMastID = '" + escapeSql(strAssetActId) + "' and LocID='" + escapeSql(strLocID) + "'";

            using (IDbConnection conn = db.GetConnection())
            {
                ds = db.ExecuteDataset(conn, CommandType.Text, strSql);
            }

            return ds;
        }

        /// <summary>
        /// Returns the Type 1 children of one parent that have R=0.
        /// </summary>
        public System.Data.DataSet getAssetClassByParentID(string strParentID)
        {
            DataBase db = new DataBase();
            string strSql;
            System.Data.DataSet ds;

              strSql = " SELECT AssetClass.AssetClassID , Name ,ParentId,AcActId,AstDistNoMastID FROM AssetClass  " + Settings.dbNoLockString + " WHERE AssetClass.Type = 1 AND AssetClass.R = 0 and AssetClass.ParentId = '" + escapeSql(strParentID) + "'";

            using (IDbConnection conn = db.GetConnection())
            {
                ds = db.ExecuteDataset(conn, CommandType.Text, strSql);
            }

            return ds;
        }


        public System.Data.DataSet getAssetClassGroupListByAcMastID(string strAcMastIdID, string strLocID)
        {
            DataBase db = new DataBase();
            string strSql;
            System.Data.DataSet ds;

            // strLocID is spliced in as a raw condition, not a quoted value. Because the WHERE
            // clause tests AssetClassAc.AcMastID, only classes with a matching AssetClassAc row
            // come back despite the LEFT JOIN.
            strSql = " SELECT AssetClass.AssetClassID, Name FROM AssetClass " + Settings.dbNoLockString + " Left Join AssetClassAc on AssetClass.AssetClassID=AssetClassAc.AssetClassID " +
                    " WHERE AssetClass.Type = 1 AND AssetClass.R = 0 and AssetClass.T=0 and " + strLocID + " and AssetClassAc.AcMastID='" + escapeSql(strAcMastIdID) + "'";
            using (IDbConnection conn = db.GetConnection())
            {
                ds = db.ExecuteDataset(conn, CommandType.Text, strSql);
            }

            return ds;
        }




        /// <summary>
        /// Checks for existence: TOP 1 fetches at most one row with R=0 that meets the raw
        /// condition strParam, and true means at least one matched.
        /// </summary>
        public bool getAssetClassRowsByParentID(string strParam)
        {
            DataBase db = new DataBase();
            string strSql = " SELECT Top 1 AssetClass.AssetClassID, Name, ParentId FROM AssetClass  " + Settings.dbNoLockString + " WHERE AssetClass.R = 0 and " + strParam;

            System.Data.DataSet ds;
            using (IDbConnection conn = db.GetConnection())
            {
                ds = db.ExecuteDataset(conn, CommandType.Text, strSql);
            }

            if (ds.Tables[0].Rows.Count > 0)
            { return true; }
            else
                return false;
        }

        /// <summary>
        /// Returns every column for one ID with no R filter, so rows are returned whatever their R
        /// value.
        /// </summary>
        public System.Data.DataSet getByID(string strAssetClassID)
        {

            DataBase db = new DataBase();
            string strSql;
            System.Data.DataSet ds;

            strSql = " SELECT  *  FROM AssetClass  " + Settings.dbNoLockString + " WHERE  AssetClass.AssetClassID = '" + escapeSql(strAssetClassID) + "'";

            using (IDbConnection conn = db.GetConnection())
            {
                ds = db.ExecuteDataset(conn, CommandType.Text, strSql);
            }

            return ds;
        }

        /// <summary>
        /// Looks up the AcAsset row linked to the class with R=0, returning the first AcAssetId
        /// found or an empty string.
        /// </summary>
        public string getAcAssetIdByAssetClassID(string strAssetClassID)
        {
            string strSql;
            object ob;
            strSql = "SELECT AcAssetId FROM AcAsset " + Settings.dbNoLockString + " WHERE AssetClassID='" + escapeSql(strAssetClassID) + "' and R=0";

            DataBase oDataBase = new DataBase();
            using (IDbConnection conn = oDataBase.GetConnection())
            {
                ob = oDataBase.ExecuteScalar(conn, CommandType.Text, strSql);
            }

            if (ob != null)
            {
                return ob.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        #endregion

    }
}
