/*
 * Reads and writes asset group rows of the AssetMast table, where getAssetGroups returns Type 1
 * rows and getAssetSubGroupsByParentID returns Type 2 rows under one parent. post saves a typed
 * dataset inside a single read-committed transaction by calling the DataBase helper's prepare,
 * track and update steps in that order before committing. Each query method builds a SQL string,
 * opens its own connection, and disposes that connection once the result is read. Values placed
 * inside quoted literals pass through escapeSql, while the condition-string methods append the
 * caller's text as it is given.
 */
using System;
using System.Data;
using BusinessRules;

namespace Asset.DAL
{
    public class AcAssetGrpDB
    {
        #region "POST THE VALUE"

        /// <summary>
        /// Returns true only after Commit succeeds, and any exception is rethrown, so a caller
        /// never receives false. entry is passed unchanged to each helper step, and the track and
        /// update steps share tran so that they either commit together or not at all.
        /// </summary>
        public bool post(Asset.DS.AcAssetGrpDS acAssetGrpDS, Common.EntryEnum entry)
        {
            DataAccess.DataBase database = new DataAccess.DataBase();

            
            // Declared outside the try so that the finally block can dispose it. The using block
            // has already closed the connection by the time finally runs, including when a step
            // throws before Commit.
            IDbTransaction tran = null;
            try
            {
                using (IDbConnection conn = database.GetConnection())
                {
                    tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    // Must run before TrackUpdate and UpdateDataset, because both of those work on
                    // the dataset as this step leaves it, with "AssetMast" as the table name and
                    // "AssetMastId" as its key.
                    database.prepareDsForUpdation(acAssetGrpDS, "AssetMast", entry);
                    database.TrackUpdate(acAssetGrpDS, entry,tran, "AssetMast", "AssetMastId");
                    database.UpdateDataset(acAssetGrpDS, entry, tran, "AssetMast", "AssetMastId");

                    tran.Commit();
                    return true;
                }
            }
            catch (Exception ae)
            {
                throw ae;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
            }           
        }        
        #endregion

        /// <summary>
        /// Doubles each single quote so that a value stays inside a quoted SQL literal, for example
        /// ab'c becomes ab''c. A null value comes back as null, and string concatenation renders it
        /// as nothing, so a null ID produces the comparison = ''.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region "FILL BY ID"

        /// <summary>
        /// Loads the rows for one AssetMastId into the caller's dataset through the helper, and the
        /// using block disposes the connection afterwards.
        /// </summary>
        public void fillByID(Asset.DS.AcAssetGrpDS acAssetGrpDS, string assetMastID)
        {
            DataAccess.DataBase database = new DataAccess.DataBase();
            using (IDbConnection conn = database.GetConnection())
            {
                database.FillDatasetByID(acAssetGrpDS, conn, "AssetMastId", assetMastID);
            }
        }
        #endregion

        #region "GET ENTITY PROPERTY"

        /// <summary>
        /// Unlike the list queries, this one has no R, T or Type filter, so it returns the row for
        /// the ID whatever those flags hold. The result is an empty table when no row matches.
        /// </summary>
        public DataSet getentityproperty(string assetMastID)
        {
            string strSql = "SELECT AssetMastID, LocID, MID, SecID, Name, AssetParentId, Type  FROM AssetMast " + Common.Settings.dbNoLockString
                            + " WHERE AssetMastID ='" + escapeSql(assetMastID) + "'";

            DataSet ds;
            DataAccess.DataBase database = new DataAccess.DataBase();
            IDbConnection conn = database.GetConnection();
            try
            {
                ds = database.ExecuteDataset(conn, CommandType.Text, strSql);
            }
            finally
            {
                // Disposing the connection in finally releases it even when ExecuteDataset throws,
                // and the exception still propagates to the caller.
                if (conn != null) { conn.Dispose(); }
            }

            return ds;
        }

        #endregion

        #region "ASSET GROUP"
        public DataSet getAssetGroups()
        {
          
            // Common.Settings.dbNoLockString is inserted directly after the table name, and the
            // same placement is used in every query in this class.
            string strSql = "SELECT AssetMastID, Name FROM AssetMast " + Common.Settings.dbNoLockString
                            + " WHERE Type = 1 AND R = 0 AND T = 0 ORDER BY NAME";

            DataSet ds;
            DataAccess.DataBase database = new DataAccess.DataBase();
            using (IDbConnection conn = database.GetConnection())
            {
                ds = database.ExecuteDataset(conn, CommandType.Text, strSql);
            }

            return ds;
        }
        #endregion

        #region "ASSET SUB GROUP"
        public DataSet getAssetSubGroupsByParentID(string paraAssetParentID)
        {
            // Returns only Type 2 rows whose AssetParentId equals the given value, with R and T
            // both zero, ordered by Name.
            string strSql = "SELECT AssetMastID, Name FROM AssetMast " + Common.Settings.dbNoLockString
                            + " WHERE Type = 2 AND R = 0 AND T = 0 "
                            + " AND AssetMast.AssetParentId ='" + escapeSql(paraAssetParentID) + "' "
                            + " ORDER BY Name ";

            DataSet ds;
            DataAccess.DataBase database = new DataAccess.DataBase();
            IDbConnection conn = database.GetConnection();
            try
            {
                ds = database.ExecuteDataset(conn, CommandType.Text, strSql);
            }
            finally
            {
                if (conn != null) { conn.Dispose(); }
            }

            return ds;
        }
        #endregion

        /// <summary>
        /// The helper's result is cast straight to string and returned, unlike the AcMast name
        /// lookup in AssetMastDB, which turns a missing result into an empty string.
        /// </summary>
        public string getAssetMastIdByName(string paraName)
        {
            string strSql = "SELECT AssetMastID FROM AssetMast " + Common.Settings.dbNoLockString
                            + " WHERE R = 0 AND T = 0 AND Name ='" + escapeSql(paraName) + "'" ;            
            
            string returnValue;
            DataAccess.DataBase database = new DataAccess.DataBase();
            IDbConnection conn = database.GetConnection();
            try
            {
                returnValue = (string)database.ExecuteScalar(conn, CommandType.Text, strSql);
            }
            finally
            {
                if (conn != null) { conn.Dispose(); }
            }
            return returnValue;
        }

        /// <summary>
        /// paraCondiString follows a trailing AND, so it must be a complete boolean SQL expression
        /// such as LocID = 'X'. An empty string leaves a dangling AND and the query fails.
        /// </summary>
        public DataSet getAssetGroupListByCondi(string paraCondiString)
        {
            string strSql = "SELECT AssetMastID, LocID, MID, SecID, Name, AssetParentId, Type  FROM AssetMast " + Common.Settings.dbNoLockString
                            + " WHERE Type = 1  AND R = 0 AND T = 0 AND " + paraCondiString;
                          
            DataSet ds;
            DataAccess.DataBase database = new DataAccess.DataBase();
            using (IDbConnection conn = database.GetConnection())
            {
                ds = database.ExecuteDataset(conn, CommandType.Text, strSql);
            }

            return ds;
        }

        /// <summary>
        /// Takes the same form as getAssetGroupListByCondi but is restricted to Type 2 rows, so the
        /// caller's condition has to be a complete expression here as well.
        /// </summary>
        public DataSet getAssetSubGroupListByCondi(string paraCondiString)
        {
            string strSql = "SELECT AssetMastID, LocID, MID, SecID, Name, AssetParentId, Type  FROM AssetMast " + Common.Settings.dbNoLockString
                            + " WHERE Type = 2  AND R = 0 AND T = 0 AND " + paraCondiString;

            DataSet ds;
            DataAccess.DataBase database = new DataAccess.DataBase();
            using (IDbConnection conn = database.GetConnection())
            {
                ds = database.ExecuteDataset(conn, CommandType.Text, strSql);
            }

            return ds;
        }
    }
}
