/*
 * Turns the child entries of an asset voucher into VoAssetDet rows of a caller's DataSet, then
 * rebuilds the matching Voucher rows. prepareAssetDet updates or adds one row per child, splitting
 * signed amounts into Dr/Cr, DepDr/DepCr and FundDr/FundCr by drcrType, and keeps the child's
 * master ID in voMastID. When asked, it then finds that master in Vomast and calls
 * prepareVoAssetDetVoucher. That method deletes the master's Voucher rows, groups its detail rows
 * by AcSubID, totals each group and adds up to four voucher rows per group. The other public
 * methods forward lookups to DB classes.
 */
using System;
using System.Data;

using Asset.DAL;
using BusinessRules;
using SmUtils;

namespace Asset
{
	/// <summary>
	/// Summary description for VoAssetDet.
	/// </summary>
	public class VoAssetDet
    {
       #region global
        /// <summary>
        /// Master ID of the voucher being prepared. prepareAssetDet overwrites it with each
        /// non-empty child voMastID, so the last one wins, and then uses it to find the Vomast row.
        /// </summary>
        public string voMastID;
        /// <summary>
        /// Child entries read by prepareAssetDet, which iterates the collection of its voAssetDet
        /// argument; that argument need not be this instance.
        /// </summary>
        public VoAssetDetChildRows voAssetDetChildRows = new VoAssetDetChildRows();
        public string dt;

        /// <summary>
        /// Overload that also rebuilds the voucher rows, passing true for both excludeZeroAmount
        /// and isUpdateVoucher.
        /// </summary>
        public void prepareAssetDet(DataSet myParaDS, VoAssetDet voAssetDet, bool DepreciationChargeToAsset)
        { prepareAssetDet(myParaDS, voAssetDet, DepreciationChargeToAsset, true, true); }

        /// <summary>
        /// The VoAssetDet, Vomast and Voucher tables of myParaDS are used by name, and VoAssetDet
        /// and Vomast need primary keys for Rows.Find. A null voAssetDet skips the detail step.
        /// With isUpdateVoucher set, the vouchers are still rebuilt from the current voMastID
        /// field.
        /// </summary>
        public void prepareAssetDet(DataSet myParaDS, VoAssetDet voAssetDet, bool DepreciationChargeToAsset, bool excludeZeroAmount, bool isUpdateVoucher)
        {
              if (voAssetDet != null)
                 {
                    DataRow myNewDetRow;
                    foreach (VoAssetDetChilds voAssetDetChilds in voAssetDet.voAssetDetChildRows)
                    {
                        // Rows.Find is given an empty string instead of null. When no row has that
                        // key, a new row with a fresh ID from BusinessHelper is added, and the
                        // child's own VoAssetDetID is left as it was.
                        if (voAssetDetChilds.VoAssetDetID == null)
                        { voAssetDetChilds.VoAssetDetID = string.Empty; }

                        myNewDetRow = myParaDS.Tables["VoAssetDet"].Rows.Find(voAssetDetChilds.VoAssetDetID);
                        if (myNewDetRow == null)
                        {
                            myNewDetRow = myParaDS.Tables["VoAssetDet"].NewRow();
                            myNewDetRow["VoAssetDetId"] = BusinessHelper.NewPrimaryID("VoAssetDet");
                            myParaDS.Tables["VoAssetDet"].Rows.Add(myNewDetRow);
                        }

                        // Empty or null optional IDs and the date are stored as DBNull rather than
                        // empty strings, so IS NULL filters such as the AcSubId grouping below
                        // match them.
                        if (string.IsNullOrEmpty(voAssetDetChilds.voMastID))
                        { myNewDetRow["VoMastId"] = DBNull.Value; }
                        else
                        {
                            myNewDetRow["VoMastId"] = voAssetDetChilds.voMastID;
                            voMastID = voAssetDetChilds.voMastID;
                        }

                        if (string.IsNullOrEmpty(voAssetDetChilds.acmastId))
                        { myNewDetRow["AcmastId"] = DBNull.Value; }
                        else
                        { myNewDetRow["AcmastId"] = voAssetDetChilds.acmastId; }
                        if (string.IsNullOrEmpty(voAssetDetChilds.acHeadId))
                        { myNewDetRow["AcHeadId"] = DBNull.Value; }
                        else
                        { myNewDetRow["AcHeadId"] = voAssetDetChilds.acHeadId; }
                        if (string.IsNullOrEmpty(voAssetDetChilds.acSubId))
                        { myNewDetRow["AcSubId"] = DBNull.Value; }
                        else
                        { myNewDetRow["AcSubId"] = voAssetDetChilds.acSubId; }
                        if (string.IsNullOrEmpty(voAssetDetChilds.strAssetItemID))
                        { myNewDetRow["AssetItemId"] = DBNull.Value; }
                        else
                        { myNewDetRow["AssetItemId"] = voAssetDetChilds.strAssetItemID; }
                        if (string.IsNullOrEmpty(voAssetDetChilds.strAssetAtID))
                        { myNewDetRow["AssetAtID"] = DBNull.Value; }
                        else
                        { myNewDetRow["AssetAtID"] = voAssetDetChilds.strAssetAtID; }
                        if (string.IsNullOrEmpty(voAssetDetChilds.strDepUpToDT))
                        { myNewDetRow["depUPTODT"] = DBNull.Value; }
                        else
                        { myNewDetRow["depUPTODT"] = voAssetDetChilds.strDepUpToDT; }

                        // The signed amounts are kept as given; the split columns below always
                        // hold non-negative values.
                        myNewDetRow["Amount"] = voAssetDetChilds.amount;
                        myNewDetRow["DepAmount"] = voAssetDetChilds.DepAmount;
                        myNewDetRow["FundAmount"] = voAssetDetChilds.FundAmount;
                        // The main Dr/Cr columns are filled only when depreciation is charged to
                        // the asset; otherwise both are zero and these rows add nothing to the
                        // main voucher row. With drcrType 1, a positive amount goes to Dr and a
                        // negative one to Cr; any other drcrType swaps them. For example, an
                        // amount of -250 gives Cr 250 for type 1 and Dr 250 for type 2.
                        if (DepreciationChargeToAsset)
                        {
                            if (voAssetDetChilds.drcrType == 1)
                            {
                                myNewDetRow["Dr"] = voAssetDetChilds.amount > 0 ? voAssetDetChilds.amount : 0;
                                myNewDetRow["Cr"] = voAssetDetChilds.amount < 0 ? Math.Abs(voAssetDetChilds.amount) : 0;
                            }
                            else
                            {
                                myNewDetRow["Dr"] = voAssetDetChilds.amount < 0 ? Math.Abs(voAssetDetChilds.amount) : 0;
                                myNewDetRow["Cr"] = voAssetDetChilds.amount > 0 ? voAssetDetChilds.amount : 0;
                            }
                        }
                        else
                        {
                            myNewDetRow["Dr"] = 0;
                            myNewDetRow["Cr"] = 0;
                        }
                        // Depreciation uses the opposite orientation to Amount: with drcrType 1, a
                        // DepAmount of 40 becomes DepCr 40, and -40 becomes DepDr 40.
                        if (voAssetDetChilds.drcrType == 1)
                        {
                            myNewDetRow["DepDr"] = voAssetDetChilds.DepAmount < 0 ? Math.Abs(voAssetDetChilds.DepAmount) : 0;
                            myNewDetRow["DepCr"] = voAssetDetChilds.DepAmount > 0 ? voAssetDetChilds.DepAmount : 0;
                        }
                        else
                        {
                            myNewDetRow["DepDr"] = voAssetDetChilds.DepAmount > 0 ? voAssetDetChilds.DepAmount : 0;
                            myNewDetRow["DepCr"] = voAssetDetChilds.DepAmount < 0 ? Math.Abs(voAssetDetChilds.DepAmount) : 0;
                        }
                        // Fund orientation depends on whether VoAssetExtra has any rows. With
                        // none, it matches Amount (type 1 with FundAmount 60 gives FundDr 60);
                        // otherwise it matches depreciation (FundCr 60). The check is made per
                        // child, but the table is not changed inside this loop.
                        if (myParaDS.Tables["VoAssetExtra"].Rows.Count == 0)
                        {
                            if (voAssetDetChilds.drcrType == 1)
                            {
                                myNewDetRow["FundDr"] = voAssetDetChilds.FundAmount > 0 ? voAssetDetChilds.FundAmount : 0;
                                myNewDetRow["FundCr"] = voAssetDetChilds.FundAmount < 0 ? Math.Abs(voAssetDetChilds.FundAmount) : 0;
                            }
                            else
                            {
                                myNewDetRow["FundDr"] = voAssetDetChilds.FundAmount < 0 ? Math.Abs(voAssetDetChilds.FundAmount) : 0;
                                myNewDetRow["FundCr"] = voAssetDetChilds.FundAmount > 0 ? voAssetDetChilds.FundAmount : 0;
                            }
                        }
                        else
                        {
                            if (voAssetDetChilds.drcrType == 1)
                            {
                                myNewDetRow["FundDr"] = voAssetDetChilds.FundAmount < 0 ? Math.Abs(voAssetDetChilds.FundAmount) : 0;
                                myNewDetRow["FundCr"] = voAssetDetChilds.FundAmount > 0 ? voAssetDetChilds.FundAmount : 0;
                            }
                            else
                            {
                                myNewDetRow["FundDr"] = voAssetDetChilds.FundAmount > 0 ? voAssetDetChilds.FundAmount : 0;
                                myNewDetRow["FundCr"] = voAssetDetChilds.FundAmount < 0 ? Math.Abs(voAssetDetChilds.FundAmount) : 0;
                            }
                        }
                    }
                }
            // The Vomast table must hold a row keyed by voMastID, since the row found is read
            // below without a null check. false is passed here, so detail rows with zero Dr and Cr
            // are still grouped.
            if (isUpdateVoucher)
            {
                DataRow myActiveVomastRow = myParaDS.Tables["Vomast"].Rows.Find(voMastID);
                prepareVoAssetDetVoucher(myParaDS, myActiveVomastRow, false);
            }
        }

        /// <summary>
        /// Rebuilds the Voucher rows of one master from its VoAssetDet rows. Existing voucher rows
        /// for the master are removed first, so repeated calls replace earlier results rather than
        /// add to them.
        /// </summary>
        private void prepareVoAssetDetVoucher(DataSet myParaDS, DataRow myActiveVomastRow, bool excludeZeroAmount)
        {
            object objVoMastID = myActiveVomastRow["VoMastId"];
            object objVoTrTypeID = myActiveVomastRow["VoTrTypeId"];

            removeVoucherRows(myParaDS.Tables["Voucher"], objVoMastID.ToString());

            // Only detail rows of this master that carry an AssetItemID are totalled.
            string strVoMastFilter = "VoMastId ='" + objVoMastID + "' AND AssetItemID IS NOT NULL";
            if (excludeZeroAmount)
                strVoMastFilter += " AND (Cr <> 0 Or Dr <> 0)";

            // ToTable(true, ...) returns the distinct AcSubID values of the whole VoAssetDet view,
            // including rows of other masters. A value with no rows under this master's filter
            // selects nothing and is skipped.
            DataView dataview = myParaDS.Tables["VoAssetDet"].DefaultView;
            DataTable dtAcSub;
            dtAcSub = dataview.ToTable(true, "ACSubID");

            foreach (DataRow drAcSub in dtAcSub.Rows)
            {
                string strFilter = "";

                // A null AcSubID group is matched with IS NULL, since an equality test against a
                // null column does not match.
                strFilter = strVoMastFilter + (drAcSub["AcSubID"] == DBNull.Value ? " and AcSubId IS NULL" : " and  AcSubId = '" + (drAcSub["AcSubID"]).ToString() + "'");

                DataRow[] foundDetRows = myParaDS.Tables["VoAssetDet"].Select(strFilter);
                if (foundDetRows.Length > 0)
                {
                    int i = 0;
                    decimal detAmountSum = 0, detDrSum, detCrSum, detDepDrSum = 0, detDepCrSum = 0, detFundDrSum = 0, detFundCrSum = 0;
                    // The master's DrCrType decides on which side the difference total lands
                    // below. int.Parse throws if the value is empty or not numeric.
                    int drcrtype = int.Parse(myActiveVomastRow["DrCrType"].ToString());
                    detDrSum = 0;
                    detCrSum = 0;
                    detDepDrSum = 0;
                    detDepCrSum = 0;
                    detFundDrSum = 0;
                    detFundCrSum = 0;

                    // The inner for loop advances i to the end, so the while body runs once and
                    // every selected row is added exactly once; DBNull cells count as zero.
                    // DiffAmount is read here but is not set by prepareAssetDet.
                    while (i < foundDetRows.Length)
                    {
                        DataRow detRow = foundDetRows[i];
                        detDrSum = 0;
                        detCrSum = 0;
                        detDepDrSum = 0;
                        detDepCrSum = 0;
                        detFundDrSum = 0;
                        detFundCrSum = 0;
                        for (; i < foundDetRows.Length; i++)
                        {
                            detDrSum = detDrSum + (foundDetRows[i]["Dr"] == DBNull.Value ? 0 : decimal.Parse(foundDetRows[i]["Dr"].ToString()));
                            detCrSum = detCrSum + (foundDetRows[i]["Cr"] == DBNull.Value ? 0 : decimal.Parse(foundDetRows[i]["Cr"].ToString()));
                            detFundDrSum = detFundDrSum + (foundDetRows[i]["FundDr"] == DBNull.Value ? 0 : decimal.Parse(foundDetRows[i]["FundDr"].ToString()));
                            detFundCrSum = detFundCrSum + (foundDetRows[i]["FundCr"] == DBNull.Value ? 0 : decimal.Parse(foundDetRows[i]["FundCr"].ToString()));
                            detDepDrSum = detDepDrSum + (foundDetRows[i]["DepDr"] == DBNull.Value ? 0 : decimal.Parse(foundDetRows[i]["DepDr"].ToString()));
                            detDepCrSum = detDepCrSum + (foundDetRows[i]["DepCr"] == DBNull.Value ? 0 : decimal.Parse(foundDetRows[i]["DepCr"].ToString()));
                            detAmountSum = detAmountSum + (foundDetRows[i]["DiffAmount"] == DBNull.Value ? 0 : decimal.Parse(foundDetRows[i]["DiffAmount"].ToString()));
                        }
                    }

                    // Takes the Vomast row with this master's ID, falling back to the table's
                    // first row when none matches; an empty Vomast table makes Rows[0] throw.
                    DataRow drVoMast = myParaDS.Tables["Vomast"].Rows[0];

                    DataRow []drVoMastRows = myParaDS.Tables["Vomast"].Select("VoMastId ='" + objVoMastID + "'");
                    
                    if(drVoMastRows.Length>0)
                    {
                        drVoMast = drVoMastRows[0];
                    }
                  

                    object objAcMastID = drVoMast["AcMastID"];
                    object objAcHeadID = drVoMast["AcHeadID"];
                    // Every voucher row of the group shares the master's AcHeadID and the group's
                    // AcSubID; only AcMastId differs between the four kinds.
                    object objAcSubID = drAcSub["AcSubID"];


                    // Main row: in both drcrtype branches, the net of Dr and Cr lands on the
                    // larger side. For example, Dr 1000 and Cr 300 give Dr 700, Cr 0 and prefix
                    // #BY. Equal non-zero sums give a row with both sides zero and a null
                    // PrefixId.
                    if (detDrSum != 0 || detCrSum != 0)
                    {
                        // VoucherId is set before Rows.Add, so the new row has its key when it
                        // joins the table.
                        DataRow voucherRow = myParaDS.Tables["Voucher"].NewRow();
                        voucherRow["VoucherId"] = BusinessHelper.NewPrimaryID("Voucher");
                        myParaDS.Tables["Voucher"].Rows.Add(voucherRow);

                        voucherRow["VoMastId"] = objVoMastID;
                        voucherRow["VoTrTypeId"] = objVoTrTypeID;
                        voucherRow["AcMastId"] = objAcMastID;
                        voucherRow["AcHeadId"] = objAcHeadID;
                        voucherRow["AcSubId"] = objAcSubID;
                        decimal sumAmount = Math.Abs(detCrSum - detDrSum);
                        if (drcrtype == 1)
                        {
                            if(detCrSum>detDrSum)
                            {
                                sumAmount*=-1;
                            }
                            voucherRow["Dr"] = sumAmount > 0 ? Math.Abs(sumAmount) : 0;
                            voucherRow["Cr"] = sumAmount < 0 ? Math.Abs(sumAmount) : 0;
                        }
                        else
                        {
                            if(detDrSum>detCrSum)
                            {
                                sumAmount*=-1;
                            }
                            voucherRow["Dr"] = sumAmount < 0 ? Math.Abs(sumAmount) : 0;
                            voucherRow["Cr"] = sumAmount > 0 ? Math.Abs(sumAmount) : 0;
                        }
                        // #BY is set when Dr is non-zero, #TO when only Cr is, and DBNull when
                        // both sides are zero.
                        if (decimal.Parse(voucherRow["Dr"].ToString()) != 0)
                        {
                            voucherRow["PrefixId"] = "#BY";
                        }
                        else if (decimal.Parse(voucherRow["Cr"].ToString()) != 0)
                        {
                            voucherRow["PrefixId"] = "#TO";
                        }
                        else
                        {
                            voucherRow["PrefixId"] = DBNull.Value;
                        }
                    }
                    // Resolves the accounts for the fund, depreciation and difference rows by
                    // element code.
                    BusinessRules.Element elem = new BusinessRules.Element();

                    if (detFundDrSum != 0 || detFundCrSum != 0)
                    {
                        DataRow voucherRow = myParaDS.Tables["Voucher"].NewRow();
                        voucherRow["VoucherId"] = BusinessHelper.NewPrimaryID("Voucher");
                        myParaDS.Tables["Voucher"].Rows.Add(voucherRow);
                        // The fund row's account comes from the #DEP-FUND element of the master's
                        // AcHeadId and overwrites objAcMastID. Netting works as for the main row,
                        // e.g. FundDr 50 and FundCr 80 give Cr 30 with #TO in either branch.
                        objAcMastID = elem.getElementAccount(drVoMast["AcHeadId"].ToString(), "#DEP-FUND");
                        voucherRow["VoMastId"] = objVoMastID;
                        voucherRow["VoTrTypeId"] = objVoTrTypeID;
                        voucherRow["AcMastId"] = objAcMastID;
                        voucherRow["AcHeadId"] = objAcHeadID;
                        voucherRow["AcSubId"] = objAcSubID;
                        decimal DepFund = Math.Abs(detFundCrSum - detFundDrSum);
                        if (drcrtype == 1)
                        {
                            if (detFundCrSum > detFundDrSum)
                            {
                                DepFund *= -1;
                            }
                            voucherRow["Dr"] = DepFund > 0 ? Math.Abs(DepFund) : 0;
                            voucherRow["Cr"] = DepFund < 0 ? Math.Abs(DepFund) : 0;
                        }
                        else
                        {
                            if (detFundDrSum > detFundCrSum)
                            {
                                DepFund *= -1;
                            }
                            voucherRow["Dr"] = DepFund < 0 ? Math.Abs(DepFund) : 0;
                            voucherRow["Cr"] = DepFund > 0 ? Math.Abs(DepFund) : 0;
                        }
                        if (decimal.Parse(voucherRow["Dr"].ToString()) != 0)
                        {
                            voucherRow["PrefixId"] = "#BY";
                        }
                        else if (decimal.Parse(voucherRow["Cr"].ToString()) != 0)
                        {
                            voucherRow["PrefixId"] = "#TO";
                        }
                        else
                        {
                            voucherRow["PrefixId"] = DBNull.Value;
                        }
                    }

                     if (detDepDrSum != 0 || detDepCrSum != 0)
                    {
                        DataRow voucherRow = myParaDS.Tables["Voucher"].NewRow();
                        voucherRow["VoucherId"] = BusinessHelper.NewPrimaryID("Voucher");
                        myParaDS.Tables["Voucher"].Rows.Add(voucherRow);
                        // The depreciation row's account comes from the #DEPRECIATION element of
                        // the master's AcHeadId, with netting as above; e.g. DepDr 0 and DepCr 40
                        // give Cr 40.
                        objAcMastID = elem.getElementAccount(drVoMast["AcHeadId"].ToString(), "#DEPRECIATION");
                        voucherRow["VoMastId"] = objVoMastID;
                        voucherRow["VoTrTypeId"] = objVoTrTypeID;
                        voucherRow["AcMastId"] = objAcMastID;
                        voucherRow["AcHeadId"] = objAcHeadID;
                        voucherRow["AcSubId"] = objAcSubID;
                        decimal sumDep = Math.Abs(detDepCrSum - detDepDrSum);
                        if (drcrtype == 1)
                        {
                            if(detDepCrSum>detDepDrSum)
                            {
                                sumDep*=-1;
                            }
                           
                            voucherRow["Dr"] = sumDep > 0 ? Math.Abs(sumDep) : 0;
                            voucherRow["Cr"] = sumDep < 0 ? Math.Abs(sumDep) : 0;
                        }
                        else
                        {
                             if(detDepDrSum>detDepCrSum)
                            {
                                sumDep*=-1;

                            }
                            voucherRow["Dr"] = sumDep < 0 ? Math.Abs(sumDep) : 0;
                            voucherRow["Cr"] = sumDep > 0 ? Math.Abs(sumDep) : 0;
                        }
                        if (decimal.Parse(voucherRow["Dr"].ToString()) != 0)
                        {
                            voucherRow["PrefixId"] = "#BY";
                        }
                        else if (decimal.Parse(voucherRow["Cr"].ToString()) != 0)
                        {
                            voucherRow["PrefixId"] = "#TO";
                        }
                        else
                        {
                            voucherRow["PrefixId"] = DBNull.Value;
                        }
                    }
                    // Difference row: the account depends on the sign of the summed DiffAmount,
                    // #ASSETDIFFDR for a negative total and #ASSETDIFFCR otherwise. It is looked
                    // up by the master's AcMastId rather than AcHeadId.
                    if (detAmountSum != 0)
                    {
                        DataRow voucherRow = myParaDS.Tables["Voucher"].NewRow();
                        voucherRow["VoucherId"] = BusinessHelper.NewPrimaryID("Voucher");
                        myParaDS.Tables["Voucher"].Rows.Add(voucherRow);
                        if (detAmountSum < 0)
                            objAcMastID = elem.getElementAccount(drVoMast["AcMastId"].ToString(), "#ASSETDIFFDR");
                        else
                            objAcMastID = elem.getElementAccount(drVoMast["AcMastId"].ToString(), "#ASSETDIFFCR");
                        voucherRow["VoMastId"] = objVoMastID;
                        voucherRow["VoTrTypeId"] = objVoTrTypeID;
                        voucherRow["AcMastId"] = objAcMastID;
                        voucherRow["AcHeadId"] = objAcHeadID;
                        voucherRow["AcSubId"] = objAcSubID;
                        // Unlike the netted rows, the side here follows drcrtype: a total of -120
                        // gives Cr 120 (#TO) for type 1 and Dr 120 (#BY) for any other type.
                        if (drcrtype == 1)
                        {
                            voucherRow["Dr"] = detAmountSum > 0 ? Math.Abs(detAmountSum) : 0;
                            voucherRow["Cr"] = detAmountSum < 0 ? Math.Abs(detAmountSum) : 0;
                        }
                        else
                        {
                            voucherRow["Cr"] = detAmountSum > 0 ? Math.Abs(detAmountSum) : 0;
                            voucherRow["Dr"] = detAmountSum < 0 ? Math.Abs(detAmountSum) : 0;
                        }
                        if (decimal.Parse(voucherRow["Dr"].ToString()) != 0)
                        {
                            voucherRow["PrefixId"] = "#BY";
                        }
                        else if (decimal.Parse(voucherRow["Cr"].ToString()) != 0)
                        {
                            voucherRow["PrefixId"] = "#TO";
                        }
                        else
                        {
                            voucherRow["PrefixId"] = DBNull.Value;
                        }
                    }
                }
            }
        }

       /// <summary>
       /// Forwards to VoAssetDetDB and returns its DataSet as is.
       /// </summary>
       public DataSet getAssetItemByAssetItemId(string strAssetItemId)
       {
            VoAssetDetDB voAssetDetDB = new VoAssetDetDB();
           return voAssetDetDB.getAssetItemByAssetItemID(strAssetItemId);
       }

       /// <summary>
       /// Forwards the lookup to VoAssetDetDB, passing the argument through as one combined string.
       /// </summary>
       public string getVoucherIdByVoMastAcSubId(string strVoMastAcSubID)
       {
           VoAssetDetDB voAssetDetDB = new VoAssetDetDB();
           return voAssetDetDB.getVoucherIdByVoMastAcSubId(strVoMastAcSubID);
       }

       /// <summary>
       /// Selects the master's voucher rows with a quoted VoMastId filter and hands them to
       /// TableHelper.deleteRows only when at least one matched.
       /// </summary>
       private void removeVoucherRows(DataTable voucherTable, string activeVoMastID)
       {
           DataRow[] rowsVoucher = voucherTable.Select("VoMastId ='" + activeVoMastID + "'");
           if (rowsVoucher.Length > 0)
           {
               TableHelper.deleteRows(rowsVoucher);
           }
       }

       /// <summary>
       /// Returns the asset item's closing balance at strDt as computed by
       /// AssetDepreciationDB.getClAssetItemBal.
       /// </summary>
       public decimal getBookValueByAssetItemID(string strAssetItemID, string strDt)
       {
            AssetDepreciationDB assetDepreciationDB = new AssetDepreciationDB();
           return assetDepreciationDB.getClAssetItemBal(strAssetItemID, strDt);
       }

       /// <summary>
       /// Works like the method above for the fund balance; the voucher master ID is also passed to
       /// getClAssetItemFundBal.
       /// </summary>
       public decimal getAssetFundValueByAssetItemID(string strAssetItemID, string strDt, string strVoMastID)
       {
            AssetDepreciationDB assetDepreciationDB = new AssetDepreciationDB();
           return assetDepreciationDB.getClAssetItemFundBal(strAssetItemID, strDt, strVoMastID);
       }
       #endregion

       #region Asset Item

       /// <summary>
       /// The Asset Item methods each delegate to a new AssetMastDB and add no logic of their own.
       /// </summary>
       public System.Data.DataSet getAssetItemByAcMastID(string strAcMastID)
       {
            AssetMastDB assetMastDB = new AssetMastDB();
           return assetMastDB.GetAssetItemByAcMastID(strAcMastID);
       }

       public System.Data.DataSet GetAllAssetItem(string strCondi)
       {
            AssetMastDB assetMastDB = new AssetMastDB();
           return assetMastDB.GetAllAssetItem(strCondi);
       }

       public System.Data.DataSet GetAssetItemByAcParentID(string strAcMastID,string strLocID)
       {
            AssetMastDB assetMastDB = new AssetMastDB();
           return assetMastDB.GetAssetItemByAcParentID(strAcMastID,strLocID);
       }

       /// <summary>
       /// Passes all four filters to AssetMastDB and returns its string result as is.
       /// </summary>
       public string GetAllreadyPostedVoAssetDet(string strAcMastID, string strDt, string strBillMastID, string strLocID)
       {
           AssetMastDB assetMastDB = new AssetMastDB();
           return assetMastDB.GetAllreadyPostedVoAssetDet(strAcMastID, strDt, strBillMastID, strLocID);
       }
       #endregion
    }
}
