/*
 * Reads and saves AssetAt rows through the DataBase helper. Each call builds its SQL text by
 * string concatenation and opens a fresh connection in a using block. Lookups keep only rows with
 * R = 0 and T = 0, and put string arguments into quoted literals after passing them through
 * sqlSafe. getAssetAtListByCondi and getAtByName instead splice caller-written condition text in
 * unchanged. post is the only writer: in Adding mode it draws a new code number inside the same
 * transaction it later commits, copies the AssetAtID into the log row, then writes the dataset.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataAccess;
using Asset.DS;
using Common;
using Common.Model;
namespace Asset.DAL
{
    /// <summary>
    /// Representation of AssetAt DataBase.
    /// </summary>
    public class AssetAtDB
    {
        /// <summary>
        /// Initilize the New Instance
        /// </summary>
        public AssetAtDB()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. ab'c
        /// becomes ab''c; null comes back as null, which concatenation then renders as an empty
        /// literal.
        /// </summary>
        private static string sqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public DataSet getAssetAt(string strLocID)
        {
            DataBase lobjDataBase = new DataBase();
            string strSQL;

            // AND binds tighter than OR, so the result holds the live rows for the LocID plus the
            // row whose AssetAtID is '#NA', whatever that row's R, T or LocID values are.
            strSQL = " SELECT AssetAt.AssetAtID , AssetAt.Name " +
                     " FROM AssetAt " +
                      Common.Settings.dbNoLockString +
                     " WHERE R = 0 and T = 0 and AssetAt.LocID='" + sqlSafe(strLocID) +
                     "' OR AssetAtID = '#NA'";

            using (IDbConnection myConnection = lobjDataBase.GetConnection())
            {
                return lobjDataBase.ExecuteDataset(myConnection, CommandType.Text, strSQL);
            }
        }

        /// <summary>
        /// Returns the AssetItemID of an AssetItem linked to the given AssetAt, or an empty string
        /// when ExecuteScalar yields null; a DBNull result also becomes empty through ToString.
        /// </summary>
        public string getAssetItembyAssetAtId(string strAssetAtId)
        {
            DataBase lobjDataBase = new DataBase();
            string strSQL;
         

            strSQL = " SELECT AssetItem.AssetItemID" +
                     " FROM AssetItem " +
                      Common.Settings.dbNoLockString +
                     " WHERE R = 0 and T = 0 and AssetItem.AssetAtId ='" + sqlSafe(strAssetAtId) + "'";

            object objRetString;

            using (IDbConnection myConnection = lobjDataBase.GetConnection())
            {
                objRetString = lobjDataBase.ExecuteScalar(myConnection, CommandType.Text, strSQL);
            }
            if (objRetString != null)
            {
                return objRetString.ToString();
            }
            else
            {
                return string.Empty;

            }

        }

        /// <summary>
        /// To Save AssetAt Table Data
        /// </summary>
        /// <param name="assetAtDS">AssetAtDS(Strongly typed DataSet)</param>
        /// <param name="entry">Adding or Edit mode</param>
        public bool post(AssetAtDS assetAtDS, EntryEnum entry)
        {
            DataBase lobjDataBase = new DataBase();
            IDbTransaction myTransaction = null;

            try
            {
                using (IDbConnection myConnection = lobjDataBase.GetConnection())
                {
                    // Both the new code number and the dataset write run under this ReadCommitted
                    // transaction, which is committed only after UpdateDataset returns.
                    myTransaction = myConnection.BeginTransaction(IsolationLevel.ReadCommitted);



                    if (entry == EntryEnum.Adding)
                    {
                        // Adding mode assumes the AssetAt table holds at least one row, and only
                        // row 0 receives a generated code.
                        DataRow drAssetAt = assetAtDS.Tables["AssetAt"].Rows[0];

                        Number barcodeNumb;
                        NomastDB objNomastDB = new NomastDB();
                        LocDB objLocDB = new LocDB();
                        string  Locid, secId;

                        Locid = drAssetAt["Locid"].ToString();
                        secId = drAssetAt["SecId"].ToString();     
                        // LocID and SecId are each looked up for their own prefix, and both
                        // prefixes go to newOtherMasterNo together with the row's NoMastId.
                        string strBrprfix_Loc = objLocDB.getBrPfix(Locid);
                        string strBrprfix_Sec = objLocDB.getBrPfix(secId);

                        barcodeNumb = objNomastDB.newOtherMasterNo(drAssetAt["NoMastId"].ToString(), string.Empty, Locid, secId, strBrprfix_Loc, strBrprfix_Sec, myTransaction, lobjDataBase);

                        // The generated number's no field becomes the row's Code before
                        // prepareDsForUpdation runs, so the code is part of the data written.
                        drAssetAt.BeginEdit();
                        drAssetAt["Code"] = barcodeNumb.no;
                        drAssetAt.EndEdit();


                    }


                    lobjDataBase.prepareDsForUpdation(assetAtDS, "AssetAt", entry);


                  
                    // Runs after prepareDsForUpdation, so LogDesc takes the AssetAtID the row
                    // holds at that point; the LogMast table must hold at least one row.
                    assetAtDS.Tables["LogMast"].Rows[0]["LogDesc"] = assetAtDS.Tables["AssetAt"].Rows[0]["AssetAtID"];
                    lobjDataBase.UpdateDataset(assetAtDS, entry, myTransaction, "AssetAt", "AssetAtID");
                    myTransaction.Commit();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as an exception, so post returns true only after
                // the commit and never returns false.
                throw ex;
            }
        }

        /// <summary>
        /// Loads into the caller's dataset the rows whose AssetAtID key matches strAssetAtID,
        /// through FillDatasetByID.
        /// </summary>
        public void fillByID(AssetAtDS assetAtDS, string strAssetAtID)
        {
            DataBase lobjDataBase = new DataBase();
            using (IDbConnection myConnection = lobjDataBase.GetConnection())
            {
                lobjDataBase.FillDatasetByID(assetAtDS, myConnection, "AssetAtID", strAssetAtID);
            }
        }

        /// <summary>
        /// Both arguments are inserted as raw SQL text, so the caller must pass a valid condition
        /// and ORDER BY list; an empty one leaves a dangling AND or ORDER BY.
        /// </summary>
        public DataSet getAssetAtListByCondi(string commonCondiString, string commonOrderString)
        {
            DataBase lobjDataBase = new DataBase();
            string strSQL;

            // The LocID column of the result carries LOCSEC.NAME rather than the ID, and the inner
            // join drops assets whose LocID has no LOCSEC row.
            strSQL = "SELECT AssetAt.AssetAtID, AssetAt.Name, AssetAt.Code, LOCSEC.NAME as LocID " +
                        "FROM  AssetAt " + Common.Settings.dbNoLockString +
                            " INNER JOIN LOCSEC ON AssetAt.LocID=LOCSEC.LOCSECID "+
               "  where AssetAt.R=0 and AssetAt.T=0 and " + commonCondiString + " ORDER BY " + commonOrderString;
            using (IDbConnection myConnection = lobjDataBase.GetConnection())
            {
                return lobjDataBase.ExecuteDataset(myConnection, CommandType.Text, strSQL);
            }	
			
        }

        /// <summary>
        /// condi is raw SQL appended after AND, and the AssetAtId that ExecuteScalar yields is
        /// returned.
        /// </summary>
        public string getAtByName(string condi)
        {
            DataBase lobjDataBase=new DataBase();
            string str="SELECT AssetAt.AssetAtId " +
                " FROM AssetAt " +
                      Common.Settings.dbNoLockString +
               " WHERE AssetAt.R=0 and AssetAt.T=0 and " + condi;


            string returnString;
            using (IDbConnection myConnection = lobjDataBase.GetConnection())
            {
                // The cast accepts null from an empty result, but a DBNull value would throw
                // InvalidCastException.
                returnString = (string)lobjDataBase.ExecuteScalar(myConnection,CommandType.Text,str);
            }

           return returnString;
        }

        /// <summary>
        /// To Get AssetAt Entity Property
        /// </summary>
        /// <param name="strAssetAtId">AssetAt Id</param>
        /// <returns>Entity Property</returns>
        public DataSet getentityproperty(string strAssetAtId)
        {
            // Returns the mid column of the live AssetAt row with the given ID, wrapped in a
            // DataSet rather than as a scalar.
            DataBase objDatabase=new DataBase();
            string strSql;
            strSql="SELECT AssetAt.mid FROM AssetAt " +
                Common.Settings.dbNoLockString
                + " WHERE (AssetAt.T = 0) AND (AssetAt.R = 0) AND AssetAt.AssetAtId='"+sqlSafe(strAssetAtId)+"'";
            using (IDbConnection myConnection = objDatabase.GetConnection())
            {
                return objDatabase.ExecuteDataset(myConnection, CommandType.Text, strSql);
            }	
        }
    }
}
