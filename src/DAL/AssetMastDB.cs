/*
 * Saves an asset account together with its asset item rows, and reads accounts, items and related
 * voucher data. post works inside one read-committed transaction. On add it assigns the account
 * number, building it manually when isfromCenter is "1" and otherwise through replanceNewNo. It
 * then numbers each newly added AssetItem row, rejects duplicate account and dist numbers, copies
 * the Acmast id into AcExtra, and runs the helper's prepare, track and update steps before
 * committing. Number generation goes through NomastDB, and branch prefixes come from LocDB. Each
 * read method opens its own connection and disposes it after the query.
 */
using System;
using System.Data;
using Common;
using BusinessRules;

namespace Asset.DAL
{
    public class AssetMastDB
    {
        #region "POST THE VALUE"

        public bool post(Asset.DS.AssetMastDS assetMastDS, Common.EntryEnum entry)
        {
            DataAccess.DataBase database = new DataAccess.DataBase();
            IDbTransaction tran = null;
            try
            {
                // The first Acmast row is taken before any connection opens, so a dataset without
                // one throws here. This row drives numbering, the duplicate check and the AcExtra
                // link.
                DataRow acMastRow = assetMastDS.Tables["Acmast"].Rows[0];
                using (IDbConnection conn = database.GetConnection())
                {
                    tran = conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    DataAccess.NomastDB nomastDB = new DataAccess.NomastDB();

                    // A new account number is assigned only on Add, so edits keep whatever Account
                    // the row already holds.
                    if (entry == EntryEnum.Add)
                    {
                        // The value is compared as the text "1", so any other value, including
                        // DBNull (which renders as empty), goes to replanceNewNo. This branch
                        // calls newAcNoByManual without the transaction and writes back only
                        // Account and Pzero, leaving Pfix, Vcno and Sfix as entered.
                        if(assetMastDS.Tables["Acmast"].Rows[0]["isfromCenter"].ToString()=="1")
                        {
                            DataAccess.LocDB loc = new DataAccess.LocDB();
                            string br1 = loc.getBrPfix(acMastRow["LocId"].ToString());
                            string br2 = loc.getBrPfix(acMastRow["SECID"].ToString());

                            string pfix = acMastRow["Pfix"] == DBNull.Value ? string.Empty : acMastRow["Pfix"].ToString();
                            // A missing Vcno becomes 0, whereas replanceDistNo uses 1 for item
                            // rows. A non-numeric Vcno makes int.Parse throw, and the transaction
                            // is then disposed without a commit.
                            int vcno = acMastRow["Vcno"] == DBNull.Value ? 0 : int.Parse(acMastRow["Vcno"].ToString());
                            string sfix = acMastRow["Sfix"] == DBNull.Value ? string.Empty : acMastRow["Sfix"].ToString();
                            Common.Model.Number Num = nomastDB.newAcNoByManual(acMastRow["NoMastId"].ToString(), acMastRow["AcparentID"].ToString(), br1, br2, pfix, vcno, sfix);
                            acMastRow["Account"] = Num.no;
                            acMastRow["Pzero"] = Num.pZero;
                        }
                        else
                        {
                            replanceNewNo(assetMastDS, tran, database);
                        }
                    }                     
                    

                    if (assetMastDS.Tables["AssetItem"].Rows.Count > 0)
                    {                      

                        // Only rows in the Added state are numbered, so edited or unchanged items
                        // keep their DistNo.
                        foreach (DataRow assetItemRow in assetMastDS.Tables["AssetItem"].Rows)
                        {
                            if (assetItemRow.RowState == DataRowState.Added)
                            {
                                replanceDistNo(assetItemRow, tran, database);
                            }                      
                        }
                    } 
                    
                    DataAccess.SubAccountDB dbSubAccount = new DataAccess.SubAccountDB();
                    // Runs after numbering, so it checks the number that was just generated. It
                    // also runs on tran, so it sees rows written earlier in the same transaction.
                    if (!dbSubAccount.validateDuplicateAccountNumber(acMastRow, entry,tran, database))
                    {
                        throw new Exception("DUPLICATE ASSET SUB A/c NUMBER");
                    }

                    // Checks the item rows both against each other and against the database. Any
                    // conflict aborts the whole post before anything is written.
                    if (!validateDistNumber(assetMastDS.Tables["AssetItem"], entry, tran, database))
                    {
                        throw new Exception("--- DUPLICATE ASSET DIST NUMBER.  DELETE THE ASSET ITEM THEN NEW CREATE ---"); 
                    }                   
                    
                    Common.Utility.FillLink(assetMastDS, "Acmast", "AcmastId", database.GetEntrydt());
                    // Reads AcmastId from acMastRow after FillLink has run. The dataset must
                    // contain at least one AcExtra row, because Rows[0] throws otherwise.
                    assetMastDS.Tables["AcExtra"].Rows[0]["AcSubBaseId"] = acMastRow["AcmastId"];
                    // Prepare, track and update run in this order on the same transaction, with
                    // "Acmast" as the table passed to each step, so that every write commits
                    // together.
                    database.prepareDsForUpdation(assetMastDS, "Acmast", entry);
                    database.TrackUpdate(assetMastDS, entry, tran, "Acmast", "AcMastId");
                    database.UpdateDataset(assetMastDS, entry, tran, "Acmast", "AcmastId");

                    // Returns true only when Commit is reached; every failure is rethrown instead.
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

        #region "FOR AUTO REPLANCE"
        /// <summary>
        /// When NoEntryType is "0", newAcNo builds the number inside tran from the location and
        /// section IDs, and all five parts (pfix, Pzero, vcno, sfix, Account) are written back. Any
        /// other NoEntryType rebuilds the number from the row's own Pfix, Vcno and Sfix, and only
        /// Pzero and Account change. The returned Number is not used by post.
        /// </summary>
        private Common.Model.Number replanceNewNo(Asset.DS.AssetMastDS assetMastDS, IDbTransaction tran, DataAccess.DataBase database)
        {
            // Tables["AcMast"] reaches the same table that post reads as "Acmast", because
            // DataTableCollection matches names case-insensitively when only one table differs by
            // case.
            DataRow acMastRow = assetMastDS.Tables["AcMast"].Rows[0];


            DataAccess.LocDB loc = new DataAccess.LocDB();
            string br1 = loc.getBrPfix(acMastRow["LOCID"].ToString());
            string br2 = loc.getBrPfix(acMastRow["SECID"].ToString());

            string mastID = acMastRow["NomastId"].ToString();
            string acParentId = acMastRow["AcParentId"].ToString();

            
            Common.Model.Number Num;

            DataAccess.NomastDB nomastdb = new DataAccess.NomastDB();

            if (acMastRow["NoEntryType"].ToString() == "0")
            {
                Num = nomastdb.newAcNo(mastID, acParentId, acMastRow["LOCID"].ToString(), acMastRow["SECID"].ToString(), br1, br2, tran, database);

                acMastRow["pfix"] = Num.pPfix;
                acMastRow["Pzero"] = Num.pZero;
                acMastRow["vcno"] = Num.vcNo;
                acMastRow["sfix"] = Num.sPfix;
                acMastRow["Account"] = Num.no;
            }
            else
            {
                string pfix = acMastRow["Pfix"] == DBNull.Value ? string.Empty : acMastRow["Pfix"].ToString();
                int vcno = acMastRow["Vcno"] == DBNull.Value ? 0 : int.Parse(acMastRow["Vcno"].ToString());
                string sfix = acMastRow["Sfix"] == DBNull.Value ? string.Empty : acMastRow["Sfix"].ToString();

                Num = nomastdb.newAcNoByManual(mastID, acParentId, br1, br2, pfix, vcno, sfix);
                acMastRow["Pzero"] = Num.pZero;
                acMastRow["Account"] = Num.no;
            }

            return Num;
        }

        /// <summary>
        /// Numbers an item only when its Amount is greater than zero. For example, an Amount of 0
        /// or -5 skips numbering, returns null and leaves DistNo unchanged. Amount must hold text
        /// that decimal.Parse accepts. acParentId is always empty for items, so the number depends
        /// on NomastId and the branch prefixes.
        /// </summary>
        private Common.Model.Number replanceDistNo(DataRow assetItemRow, IDbTransaction tran, DataAccess.DataBase database)
        {
            DataAccess.LocDB loc = new DataAccess.LocDB();
            string br1 = loc.getBrPfix(assetItemRow["LOCID"].ToString());
            string br2 = loc.getBrPfix(assetItemRow["SECID"].ToString());

            string mastID = assetItemRow["NomastId"].ToString();
            string acParentId = string.Empty;

            Common.Model.Number Num = null;
            DataAccess.NomastDB nomastdb = new DataAccess.NomastDB();

            if (decimal.Parse(assetItemRow["Amount"].ToString()) > 0)
            {
                // When NoEntryType is "0" the number is generated automatically and every part is
                // stored, with the result going into DistNo rather than Account. Otherwise the
                // manual parts are used, and a missing Vcno defaults to 1.
                if (assetItemRow["NoEntryType"].ToString() == "0")
                {
                    Num = nomastdb.newAcNo(mastID, acParentId, assetItemRow["LOCID"].ToString(), assetItemRow["SECID"].ToString(), br1, br2, tran, database);

                    assetItemRow["pfix"] = Num.pPfix;
                    assetItemRow["Pzero"] = Num.pZero;
                    assetItemRow["vcno"] = Num.vcNo;
                    assetItemRow["sfix"] = Num.sPfix;
                    assetItemRow["DistNo"] = Num.no;
                }
                else
                {
                    string pfix = assetItemRow["Pfix"] == DBNull.Value ? string.Empty : assetItemRow["Pfix"].ToString();
                    int vcno = assetItemRow["Vcno"] == DBNull.Value ? 1 : int.Parse(assetItemRow["Vcno"].ToString());
                    string sfix = assetItemRow["Sfix"] == DBNull.Value ? string.Empty : assetItemRow["Sfix"].ToString();

                    Num = nomastdb.newAcNoByManual(mastID, acParentId, br1, br2, pfix, vcno, sfix);
                    assetItemRow["Pzero"] = Num.pZero;
                    assetItemRow["DistNo"] = Num.no;
                }              
            }

            return Num;
        }
        #endregion

        /// <summary>
        /// Returns true when Account is empty or when no AcSub row under the same parent already
        /// holds that number. On Add, any match fails the check. On edit, a match fails only when
        /// it belongs to a different AcMastId; for example, editing account X whose number is found
        /// on X itself passes.
        /// </summary>
        private bool validateAccountNumber(DataRow myAcMastRow, EntryEnum entry, IDbTransaction tran, DataAccess.DataBase dataBase)
        {
            bool returnValue = true;

            if (myAcMastRow["Account"].ToString() != string.Empty)
            {

                // The lookup is scoped to AcParentId, so the same number under a different parent
                // does not count as a clash.
                string acmastID = getAcmastIDByAccountNo(myAcMastRow["AcParentId"].ToString(), Common.Utility.CleanString(myAcMastRow["Account"].ToString()), tran, dataBase);

                if (acmastID != null && acmastID != string.Empty)
                {
                    if (entry == EntryEnum.Add)
                    {
                        returnValue = false;
                    }
                    else
                    {
                        if (acmastID != myAcMastRow["AcMastId"].ToString())
                        {
                            returnValue = false;
                        }
                    }
                }
            }

            return returnValue;

        }
        #endregion

        /// <summary>
        /// Doubles single quotes so that values stay inside quoted SQL literals, and null passes
        /// through as null.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region "FILL BY ID"

        /// <summary>
        /// Loads the rows for one AcMastId into the caller's dataset, keyed on the AcMastId column.
        /// </summary>
        public void fillByID(Asset.DS.AssetMastDS assetMastDS, string acMastID)
        {
            DataAccess.DataBase database = new DataAccess.DataBase();

            using (IDbConnection conn = database.GetConnection())
            {
                database.FillDatasetByID(assetMastDS, conn, "AcMastId", acMastID);
            }
        }
        #endregion

        #region "GET ENTITY PROPERTY"
        /// <summary>
        /// Returns AcSub properties for one account, limited to rows where R is zero. The result is
        /// an empty table when no row matches.
        /// </summary>
        public DataSet getentityproperty(string acmastID)
        {
            string strSql = "SELECT AcSub.BalSheet, AcSub.AcSuperId, AcSub.AcActId, AcSub.AcParentId, "
                            + " AcSub.LinkSub,AcSub.HasSubAc,AcSub.mid,AcSub.LocId,AcSub.SecID,AcSub.Type "
                            + " FROM  AcSub " + Common.Settings.dbNoLockString
                            + " WHERE (AcSub.R = 0) AND AcSub.AcMastId='" + escapeSql(acmastID) + "'";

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

        #region "AUTO NO WITHOUT POST"
       
        /// <summary>
        /// Runs on the caller's transaction, so during post it sees uncommitted rows from that same
        /// transaction. The scalar is cast to string.
        /// </summary>
        private string getAcmastIDByAccountNo(string acParentId, string accountNo, IDbTransaction tran, DataAccess.DataBase dataBase)
        {           
            string sqlAcMast = "SELECT AcSub.AcMastId from AcSub " + Common.Settings.dbNoLockString
                            + " where AcSub.AcparentId ='" + escapeSql(acParentId) + "' AND AcSub.Account ='" + escapeSql(accountNo) + "'";

            string returnValue;

            returnValue = (string)dataBase.ExecuteScalar(tran, System.Data.CommandType.Text, sqlAcMast);

            return returnValue;
         
        }
        #endregion

        /// <summary>
        /// paraCondi follows "R=0 and", so it must be a complete expression. Results are ordered by
        /// TNO, newest first.
        /// </summary>
        public DataSet getAssetMastListByCondi(string paraCondi)
        {
            string strSql = "SELECT AcSub.AcMastId, AcSub.Account, AcSub.AcOpenDt, AcSub.Name, AcSub.Pfix, AcSub.Vcno, AcSub.Sfix, AcSub.LocId, AcSub.SecId, AcSub.mid "                           
                            + " FROM AcSub " + Common.Settings.dbNoLockString
                            + " WHERE AcSub.R=0 and "+paraCondi
                            + " ORDER BY TNO DESC";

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

        /// <summary>
        /// No WHERE clause is used, so every AcSub row is returned whatever its R value, newest TNO
        /// first.
        /// </summary>
        public DataSet getAssetGroups()
        {
            string strSql = "SELECT AcSub.AcMastId, AcSub.Account, AcSub.AcOpenDt, AcSub.Name, AcSub.Pfix, AcSub.Vcno, AcSub.Sfix, AcSub.LocId, AcSub.SecId, AcSub.mid "
                            + " FROM AcSub " + Common.Settings.dbNoLockString
                            + " ORDER BY TNO DESC";

            DataSet ds;
            DataAccess.DataBase database = new DataAccess.DataBase();
            using (IDbConnection conn = database.GetConnection())
            {
                ds = database.ExecuteDataset(conn, CommandType.Text, strSql);
            }

            return ds;
        }

        /// <summary>
        /// Queries AcMast rather than AcSub. When several active rows share a name, the one with
        /// the highest TNO is returned, and a null result becomes an empty string.
        /// </summary>
        public string getAssetMastIdByName(string paraName)
        {
            string strSql = "SELECT AcMastId FROM AcMast " + Common.Settings.dbNoLockString
                            + " WHERE AcMast.R=0 and Name='" + escapeSql(paraName) + "' ORDER BY TNO DESC";

            object returnValue;
            DataAccess.DataBase database = new DataAccess.DataBase();
            IDbConnection conn = database.GetConnection();
            try
            {
                returnValue = database.ExecuteScalar(conn, CommandType.Text, strSql);
            }
            finally
            {
                if (conn != null) { conn.Dispose(); }
            }
            if (returnValue != null)
            {
                return returnValue.ToString();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Returns the DeliDate of the account's active AcAsset row as text, or an empty string
        /// when the helper returns null.
        /// </summary>
        public string getAssetDeliDateByAcMastID(string strAcMastID)
        {
            string strSql = "SELECT AcAsset.DeliDate FROM AcAsset " + Common.Settings.dbNoLockString
                            + " WHERE AcAsset.R=0 and AcAsset.AcMastID='" + escapeSql(strAcMastID) + "'";

            object returnValue;
            DataAccess.DataBase database = new DataAccess.DataBase();
            IDbConnection conn = database.GetConnection();
            try
            {
                returnValue = database.ExecuteScalar(conn, CommandType.Text, strSql);
            }
            finally
            {
                if (conn != null) { conn.Dispose(); }
            }
            if (returnValue != null)
            {
                return returnValue.ToString();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Falls back to "0" when the helper returns null, unlike the other scalar readers in this
        /// class, which fall back to an empty string.
        /// </summary>
        public string getAssetAqrModeByAcMastID(string strAcMastID)
        {
            string strSql = "SELECT AcAsset.AQMode FROM AcAsset " + Common.Settings.dbNoLockString 
                            + " WHERE AcAsset.R=0 and AcAsset.AcMastID='" + escapeSql(strAcMastID) + "'" ;
                            
            object returnValue;
            DataAccess.DataBase database = new DataAccess.DataBase();
            IDbConnection conn = database.GetConnection();
            try
            {
                returnValue = database.ExecuteScalar(conn, CommandType.Text, strSql);
            }
            finally
            {
                if (conn != null) { conn.Dispose(); }
            }
            if (returnValue != null)
            {
                return returnValue.ToString();
            }
            else
                return "0";
        }

        /// <summary>
        /// paraCondiString is the entire WHERE clause, and no R filter is added, so the caller
        /// decides which rows qualify.
        /// </summary>
        public DataSet getAssetSubGroupListByCondi(string paraCondiString)
        {
            string strSql = "SELECT AcMastId,Account,AcOpenDt,Name, Pfix, Vcno, Sfix, LocId, SecId, mid FROM AcSub " + Common.Settings.dbNoLockString                            
                            + " WHERE "+ paraCondiString
                            + " ORDER BY TNO DESC";
                           
            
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

        /// <summary>
        /// The parameter is used as the whole WHERE expression, so callers pass a condition such as
        /// AcParentId = 'X' rather than a bare ID.
        /// </summary>
        public DataSet getAssetSubGroupsByParentID(string paraAssetParentID)
        {
            string strSql = "SELECT AcMastId,Account,AcOpenDt,Name, Pfix, Vcno, Sfix, LocId, SecId, mid FROM AcSub " + Common.Settings.dbNoLockString
                            + " WHERE " + paraAssetParentID
                            + " ORDER BY TNO DESC";
            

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



        #region "VALIDATE DIST NO"
        /// <summary>
        /// Row states Deleted and Detached are skipped. Select counts every current row with the
        /// same DistNo, including the row itself, so a count above 1 means another row shares it;
        /// for example, two rows with A1 each see 2. Two rows that both have an empty DistNo also
        /// match each other. Checking does not stop at the first failure.
        /// </summary>
        private bool validateDistNumber(DataTable myAssetItem, EntryEnum entry, IDbTransaction tran, DataAccess.DataBase dataBase)
        {
            bool result = true;
                       
            DataRow[] rws;
            string dbAssetItemId;
            foreach (DataRow dr in myAssetItem.Rows)
            {
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached)
                {
                    rws = myAssetItem.Select("DistNo = '" + escapeSql(dr["DistNo"].ToString()) + "'");
                    
                    if (rws.Length > 1)
                    {
                        result = false;
                    }

                    // The database check is scoped to NoMastID. A stored DistNo owned by a
                    // different AssetItemId fails the check, while a match on the same
                    // AssetItemId, as happens on edit, passes.
                    if (dr["DistNo"].ToString() != string.Empty)
                    {
                        dbAssetItemId = getAssetItemIDByDistNo(dr["NoMastID"].ToString(), Common.Utility.CleanString(dr["DistNo"].ToString()), tran, dataBase);
                        if (dbAssetItemId != null && dbAssetItemId != string.Empty)
                        {
                            if (dbAssetItemId != dr["AssetItemId"].ToString())
                            {
                                result = false;
                            }
                        }
                    }                   
                }
            }
                        
            return result;
        }

        private string getAssetItemIDByDistNo(string strNoMastID, string DistNo, IDbTransaction tran, DataAccess.DataBase dataBase)
        {
            // Runs on tran, so rows written earlier in the current post are visible to this
            // lookup.
            string strSql = "SELECT AssetItem.AssetItemID from AssetItem " + Common.Settings.dbNoLockString
                            + " where AssetItem.NoMastId ='" + escapeSql(strNoMastID) + "' AND  AssetItem.DistNo ='" + escapeSql(DistNo) + "'";
            string returnValue;

            returnValue = (string)dataBase.ExecuteScalar(tran, System.Data.CommandType.Text, strSql);

            return returnValue;
        }
        #endregion

        #region "GET ASSET ITEM BY ACMAST ID"

        public DataSet GetAssetItemByAcMastID(string strAcMastID)
        {
            // Lists the active items of one account, with r and t both zero, in SLNO order.
            string strSql = "SELECT AssetItemID,DistNo,AssetAtId,Dr,Cr,Amount from AssetItem " + Common.Settings.dbNoLockString
                            + " where AssetItem.AcMastId = '" + escapeSql(strAcMastID) + "' and AssetItem.r = 0 "
                            + " and AssetItem.t = 0 ORDER BY SLNO";

            DataSet ds;
            DataAccess.DataBase database = new DataAccess.DataBase();
            IDbConnection conn = database.GetConnection();
            try
            { 
                ds = database.ExecuteDataset(conn,CommandType.Text,strSql);
            }
            finally
            {
                if (conn != null) { conn.Dispose(); }
            }
            return ds;
        }

        #endregion

        #region "GET ASSET ITEM By Condi"

        public DataSet GetAllAssetItem(string strCondi)
        {
            // strCondi comes right after WHERE and before "and AssetItem.r = 0", so it must be a
            // complete expression, and it may use columns of both AssetItem and AcSub.
            string strSql = "SELECT AssetItemID,DistNo,AssetAtId,Dr,Cr, ASSETITEM.AcMastID , AcSub.account, AcSub.Name   from AssetItem "
                            + Common.Settings.dbNoLockString
                            + " inner join AcSub " + Common.Settings.dbNoLockString
                            + " on AssetItem.AcMastID = AcSub.AcMastId  where "
                            + strCondi + " and AssetItem.r = 0 "
                            + " and AssetItem.t = 0 ORDER BY AcSub.account,ASSETITEM.acmastid";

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

        public DataSet GetAssetItemByAcParentID(string strAcMastID, string strLocID)
        {
            // The first parameter is compared with AcSub.acparentid. The r and t filters sit in
            // the inner join's ON clause, which for an inner join removes the same rows a WHERE
            // clause would. This query adds no dbNoLockString.
            string strSql = " SELECT  AssetItem.AssetItemID, AssetItem.AcMastID, AssetItem.DistNo,AssetItem.Dr,AssetItem.Cr, AssetItem.Amount, AssetItem.Opbal,AssetItem.OpFundBal, assetItem.AssetAtId FROM AssetItem INNER JOIN AcSub  ON AssetItem.AcMastID = AcSub.AcMastId and AssetItem.r = 0 and AssetItem.t = 0  WHERE AcSub.acparentid ='" + escapeSql(strAcMastID) + "' and AcSub.Locid ='" + escapeSql(strLocID) + "' Order by AssetItem.AcMastID";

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

        #region "GET BY ID"

        public DataSet GetByID(string strAcMastID)
        {
            // The inner join means that an account with no AcAsset row gives an empty table.
            string strSql = "SELECT AcSub.AcOpenDt, AcSub.AcMastID,AcSub.Account,AcSub.AcSuperId,AcSub.AcParentId, " 
                         + " AcAsset.DeliDate, AcAsset.GrossAmt,AcAsset.Remark,AcAsset.OpBal,AcAsset.OpFundBal,AcAsset.AssetClassID, "
                         + " AcAsset.Qty,AcAsset.Amount " 
                         + " from AcSub inner join AcAsset on AcSub.acmastid = AcAsset.acmastid  Where AcSub.AcMastID = '" + escapeSql(strAcMastID) + "'";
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

        #region "IS VOUCHER POSTED"
        public Boolean isVoucherPostedByAcMastID(string strAcMastID)
        {
            // TOP 1 is enough because only existence matters. The method returns true when any
            // active VoAssetDet row has AcSubID equal to the given ID.
            string strSql = "SELECT Top 1 VoAssetDetId from VoAssetDet Where VoAssetDet.R = 0 and VoAssetDet.T = 0 and "
                            +" VoAssetDet.AcSubID = '" + escapeSql(strAcMastID) + "'";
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

            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public string GetAllreadyPostedVoAssetDet(string strAcMastID, string strDt, string strBillMastID, string strLocId)
        {
            // Looks for a voucher on the same date and location that references the account
            // through a different bill, and returns its VCNo. strDt is compared as a quoted
            // literal, so its format must be one the database accepts.
            string strSql = " SELECT VCNo From BillMAst inner join VoAssetDet on BillMAst.BillMastID  = VoAssetDet.BillmastID "
                            + "Where VoAssetDet.R = 0 and VoAssetDet.T = 0 and  VoAssetDet.AcMastID ='" + escapeSql(strAcMastID) + "' and "
                            + " VoAssetDet.BillMastid <> '" + escapeSql(strBillMastID) + "' and BillMast.Dt = '" + escapeSql(strDt) + "' and billmast.LocID = '" + escapeSql(strLocId) + "'";
            
            object objReturn;
            DataAccess.DataBase database = new DataAccess.DataBase();
            IDbConnection conn = database.GetConnection();
            try
            {
                 objReturn = database.ExecuteScalar(conn, CommandType.Text, strSql);
            }
            finally
            {
                if (conn != null) { conn.Dispose(); }
            }
            // Both a null result and DBNull become an empty string, so an empty result means that
            // no such voucher was found.
            if (objReturn != null && objReturn != System.DBNull.Value)
            {
                return objReturn.ToString();
            }
            else
                return string.Empty;
        }

        #endregion

        #region "CONDI TRAN VOUCHER NOT EQUAL"
        public DataSet getInvalidAssetEntries()
        {
            // For each sub-account this compares the voucher balance, Dr minus Cr, against the
            // asset transaction balance, prDr minus prCr. Only vouchers whose acheadid equals
            // AcMastId and whose AcSub AcActId equals the fixed code are counted. The full join
            // keeps IDs that appear on only one side, but the HAVING clause with <> treats a NULL
            // comparison as unknown, so only accounts present on both sides with different
            // balances are returned; for example, 500 against 450 is listed.
            string strSql = " SELECT account.Account as Achead, AcSub.Account,acsub.Name, "
                            + " isnull(VoucherSummary.acsubid,AssetTranSummary.acsubid) as "
                            + " AcSubId,VoucherSummary.VoucherBal, AssetTranSummary.AssetTranBal  "
                            + " from (select acsubid, (SUM(Voucher.Dr)- sum(voucher.cr)) as VoucherBal "
                            + " from voucher  inner join AcSub on voucher.AcSubId = acsub.AcMastId  where voucher.r = 0 "
                            + " and voucher.T = 0 and voucher.acheadid = voucher.AcMastId and  ACSUB.AcActId ='#FANDF' "
                            + " group by voucher.acsubid) as VoucherSummary full join  "
                            + " (select assettran.acsubid,(SUM(assettran.prDr) - SUM(assettran.prCr) )as  AssetTranBal  from "
                            + " assettran    group by assettran.acsubId) as AssetTranSummary  "
                            + " on VoucherSummary.acsubid = AssetTranSummary.acsubid  "
                            + " left join  acsub on isnull(VoucherSummary.acsubid,AssetTranSummary.acsubid) = acsub.acmastid "
                            + " left join account on acsub.AcParentid = account.acmastid  group by account.Account  , "
                            + " AcSub.Account,acsub.Name ,VoucherSummary.VoucherBal , AssetTranSummary.AssetTranBal , AssetTranSummary.acsubid,VoucherSummary.acsubid "
                            + " having VoucherSummary.VoucherBal <> AssetTranSummary.AssetTranBal ";
            DataSet ds;
            DataAccess.DataBase database = new DataAccess.DataBase();
            using (IDbConnection conn = database.GetConnection())
            {
                ds = database.ExecuteDataset(conn, CommandType.Text, strSql);
            }
            return ds;
        }
        #endregion
    }
}
