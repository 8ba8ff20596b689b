/*
 * Persists an account master record, the first row of the "Acmast" table in an AcAssetDS, inside
 * one ReadCommitted transaction. On Add it first assigns an account number. Rows with isfromCenter
 * "1" get a number composed from their own Pfix, Vcno and Sfix and branch prefixes; other rows go
 * through replanceNewNo, which either draws the next number or composes one the same way.
 * validateAccountNumber then rejects a number already used under the same parent, the link fields
 * and the AcExtra row are filled, and the dataset is tracked and updated before commit. The read
 * helpers build SQL text and run it on short-lived connections.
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
    public class AcAssetDB
    {
        public bool post(DS.AcAssetDS acAssetDS, EntryEnum entry)
        {
            DataBase database = new DataBase();
            IDbTransaction tran = null;
            try
            {
                // Read before the connection opens; an empty "Acmast" table throws, and the
                // exception is rethrown to the caller.
                System.Data.DataRow myAcMastRow = acAssetDS.Tables["Acmast"].Rows[0];
                using (IDbConnection conn = database.GetConnection())
                {
                    // The transaction covers numbering on the non-center path, the duplicate check
                    // and the writes. Commit comes only at the end, so any exception leaves the
                    // work uncommitted.
                    tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);

                    if (entry == EntryEnum.Add)
                    {
                        NomastDB nomastDB = new NomastDB();
                        Common.Model.Number myAcNo;

                        // Center-originated rows keep their own number parts; newAcNoByManual is
                        // not given the transaction.
                        if (acAssetDS.Tables["Acmast"].Rows[0]["isfromCenter"].ToString() == "1")
                        {
                            LocDB lDB = new LocDB();
                            string lBrPfix = lDB.getBrPfix(myAcMastRow["LocId"].ToString());
                            string sBrPfix = lDB.getBrPfix(myAcMastRow["SECID"].ToString());
                            string pfix = myAcMastRow["Pfix"] == System.DBNull.Value ? string.Empty : myAcMastRow["Pfix"].ToString();
                            // A null Vcno becomes 0. A non-numeric value makes int.Parse throw,
                            // which aborts the post.
                            int vcNo = myAcMastRow["Vcno"] == System.DBNull.Value ? 0 : int.Parse(myAcMastRow["Vcno"].ToString());
                            string sfix = myAcMastRow["Sfix"] == System.DBNull.Value ? string.Empty : myAcMastRow["Sfix"].ToString();

                            myAcNo = nomastDB.newAcNoByManual(myAcMastRow["NomastId"].ToString(),
                                                              myAcMastRow["AcparentID"].ToString(),
                                                              lBrPfix, sBrPfix,
                                                              pfix, vcNo, sfix);
                            myAcMastRow["Account"] = myAcNo.no;
                            myAcMastRow["Pzero"] = myAcNo.pZero;
                            // The new AcmastId is derived from the generated number and the parent
                            // account, so numbering must precede it.
                            myAcMastRow["AcmastId"] = nomastDB.getIdForSubAccount(myAcNo, acAssetDS.Tables["Acmast"].Rows[0]["AcparentID"].ToString());
                        }
                        else
                        {
                            myAcNo = this.replanceNewNo(acAssetDS, tran, database); //for AcMast
                            myAcMastRow["AcmastId"] = nomastDB.getIdForSubAccount(myAcNo, acAssetDS.Tables["Acmast"].Rows[0]["AcparentID"].ToString());
                        }

                    }

                    // Runs for every entry kind, not only Add, and throws before any write when
                    // the account number collides.
                    if (!this.validateAccountNumber(myAcMastRow, entry, tran, database))
                    {
                        throw new Exception("DUPLICATE NUMBER");
                    }
                    // Runs after AcmastId is final and uses the database entry date.
                    Utility.FillLink(acAssetDS, "Acmast", "AcmastId", database.GetEntrydt());
                    // Ties the AcExtra row to the master record; an AcExtra table with no rows
                    // throws here.
                    acAssetDS.Tables["AcExtra"].Rows[0]["AcSubBaseId"] = myAcMastRow["AcmastId"];

                    //Post data
                    database.prepareDsForUpdation(acAssetDS, "Acmast", entry);
                    database.TrackUpdate(acAssetDS, entry, tran, "Acmast", "AcMastId");
                    database.UpdateDataset(acAssetDS, entry, tran, "Acmast", "AcmastId");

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
                // Disposes the transaction whether it was committed or not; the using block closes
                // the connection.
                if (tran != null) { tran.Dispose(); }
            }
        }
        /// <summary>
        /// Fills the account number fields of the AcMast row and returns the number so the caller
        /// can derive AcmastId from it.
        /// </summary>
        private Common.Model.Number replanceNewNo(DS.AcAssetDS acAssetDS, IDbTransaction tran, DataBase database)
        {
            System.Data.DataRow myAcMastRow = acAssetDS.Tables["AcMast"].Rows[0];

            LocDB lDB = new LocDB();
            string lBrPfix = lDB.getBrPfix(myAcMastRow["LOCID"].ToString());
            string sBrPfix = lDB.getBrPfix(myAcMastRow["SECID"].ToString());
            string AcNoMastID = myAcMastRow["NomastId"].ToString();
            string AcParentId = myAcMastRow["AcParentId"].ToString();
            Common.Model.Number myAcNo;
            NomastDB nomastDB = new NomastDB();

            // With NoEntryType "0", newAcNo draws the next number inside the transaction and
            // writes back all its parts: prefix, zero padding, sequence, suffix and account.
            // Otherwise the row's own Pfix, Vcno and Sfix are composed manually, and only Pzero
            // and Account are written back.
            if (myAcMastRow["NoEntryType"].ToString() == "0")
            {
                myAcNo = nomastDB.newAcNo(AcNoMastID, AcParentId,
                                          myAcMastRow["LOCID"].ToString(), myAcMastRow["SECID"].ToString(),
                                          lBrPfix, sBrPfix, tran, database);
                myAcMastRow["pfix"] = myAcNo.pPfix;
                myAcMastRow["Pzero"] = myAcNo.pZero;
                myAcMastRow["vcno"] = myAcNo.vcNo;
                myAcMastRow["sfix"] = myAcNo.sPfix;
                myAcMastRow["Account"] = myAcNo.no;
            }
            else
            {
                string pfix = myAcMastRow["Pfix"] == System.DBNull.Value ? string.Empty : myAcMastRow["Pfix"].ToString();
                int vcNo = myAcMastRow["Vcno"] == System.DBNull.Value ? 0 : int.Parse(myAcMastRow["Vcno"].ToString());
                string sfix = myAcMastRow["Sfix"] == System.DBNull.Value ? string.Empty : myAcMastRow["Sfix"].ToString();
                myAcNo = nomastDB.newAcNoByManual(AcNoMastID, AcParentId,
                                                  lBrPfix, sBrPfix,
                                                  pfix, vcNo, sfix);
                myAcMastRow["Pzero"] = myAcNo.pZero;
                myAcMastRow["Account"] = myAcNo.no;
            }

            return myAcNo;
        }

        /// <summary>
        /// An empty Account skips the check. Otherwise any record under the same AcParentId with
        /// this Account is a collision on Add. On other entries it is a collision only when it is a
        /// different record. Editing AcmastId "M5" with Account "101" passes if the lookup returns
        /// "M5" but fails if it returns "M9".
        /// </summary>
        private bool validateAccountNumber(System.Data.DataRow myAcMastRow, EntryEnum entry, IDbTransaction tran, DataBase dataBase)
        {
            bool valid = true;
            if (myAcMastRow["Account"].ToString() != string.Empty)
            {
                string acMastID = getAcmastIDByAccountNo(myAcMastRow["AcParentId"].ToString(),
                                                         Utility.CleanString(myAcMastRow["Account"].ToString()),
                                                         tran,
                                                         dataBase);
                if (acMastID != null && acMastID != string.Empty)
                {
                    if (entry == EntryEnum.Add)
                    {
                        valid = false;
                    }
                    else
                        if (acMastID != myAcMastRow["AcmastId"].ToString())
                            valid = false;
                }
            }
            return valid;
        }

        /// <summary>
        /// Fill asset master dataset
        /// </summary>
        /// <param name="acAssetDS"></param>
        /// <param name="acMastID"></param>

        public void fillByID(AcAssetDS acAssetDS, string acMastID)
        {
            DataBase database = new DataBase();
            using (IDbConnection conn = database.GetConnection())
            {
                database.FillDatasetByID(acAssetDS, conn, "AcMastId", acMastID);
            }
        }
        public DataSet getentityproperty(string acmastID)
        {
            // Returns the live (R = 0) AcSub rows for the account. Single quotes in the ID are
            // doubled, and a null ID becomes an empty string.
            string queryString = "SELECT AcSub.BalSheet, AcSub.AcSuperId, AcSub.AcActId, AcSub.AcParentId, " +
            " AcSub.LinkSub, AcSub.HasSubAc,AcSub.mid,AcSub.LocId,AcSub.SecID " +
            " FROM  AcSub " + Settings.dbNoLockString +
            " WHERE (AcSub.R = 0) AND AcSub.AcMastId='" + (acmastID ?? string.Empty).Replace("'", "''") + "'";

            DataBase dataBase = new DataBase();

            IDbConnection conn = dataBase.GetConnection();

            DataSet ds;
            try
            {
                ds = dataBase.ExecuteDataset(conn, CommandType.Text, queryString);
            }
            finally
            {
                // The connection is disposed even when the query throws.
                if (conn != null)
                    conn.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Runs on the caller's transaction, so it sees rows that same transaction has written but
        /// not yet committed. The account number arrives already passed through
        /// Utility.CleanString.
        /// </summary>
        private string getAcmastIDByAccountNo(string acParentId, string accountNo, IDbTransaction tran, DataBase dataBase)
        {
            string acMastID, stringSelect;

            stringSelect = "SELECT Acmast.AcMastId from AcMast " + Settings.dbNoLockString +
                           " where AcMast.AcparentId ='" + (acParentId ?? string.Empty).Replace("'", "''") + "'" +
                           " AND " +
                           " AcMast.Account ='" + accountNo + "'"; ;
            acMastID = (string)dataBase.ExecuteScalar(tran, CommandType.Text, stringSelect);
            return acMastID;
        }
        /// <summary>
        /// paraCondi becomes the whole WHERE clause, so it must be a complete expression; results
        /// are ordered by TNO descending.
        /// </summary>
        public DataSet getAssetMastListByCondi(string paraCondi)
        {
            string queryString = "SELECT AcMastId,Account,AcOpenDt,Name, Pfix, Vcno, Sfix, LocId, SecId, mid FROM AcSubAll " + Settings.dbNoLockString +
                                  " WHERE " + paraCondi + " ORDER BY TNO DESC";

            DataBase dataBase = new DataBase();

            IDbConnection conn = dataBase.GetConnection();

            DataSet ds;
            try
            {
                ds = dataBase.ExecuteDataset(conn, CommandType.Text, queryString);
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
            return ds;
        }
    }
}
