/*
 * Builds SQL Server queries over asset records and returns each result as a DataSet for asset
 * summary, detail, master and voucher reports. The item-wise and group-wise entry points share one
 * private builder, which differs only in whether AssetItemID is selected and grouped on. The
 * summary queries sum assetTran rows in an opening window and a current window per asset item and
 * left-join both onto AssetAll to derive depreciation, written-down value and period movements.
 * Caller conditions are pasted into the SQL text as given. Each query runs on a fresh connection
 * from DataBase that is disposed once ExecuteDataset returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataAccess;
using BusinessRules;
using Common;
using SmartUtility;


namespace Asset.DAL
{
    /// <summary>
    /// Holds no fields, so calls share no state and need no order; every query method builds its
    /// own SQL string and DataBase instance.
    /// </summary>
    public class AssetQueryDB
    {
       #region"Asset Detail and Summary"

       //-- Get Asset Data Item wise
       public DataSet getAssetItemTranData(string strDateCondi, string strAstGrpCondi, string strAstHeadString, string strFromDate)
       {
           // Passing true keeps AssetItemID in the select list and grouping, so each asset item
           // comes back as its own row.
           return getAssetTransactionDetail(true, strDateCondi, strAstGrpCondi, strAstHeadString, strFromDate);
       }

       //-- Get Asset Data Group Wise
       public DataSet getAssetGrpTranData(string strDateCondi, string strAstGrpCondi, string strAstHeadString, string strFromDate)
       {
           // Passing false drops AssetItemID, so items sharing account, name, location and class
           // fall into one row and Qty counts how many were merged.
           return getAssetTransactionDetail(false, strDateCondi, strAstGrpCondi, strAstHeadString, strFromDate);
       }


       //-- Get Asset Detail and Summary  Item wise or Ac Head wise
       private DataSet getAssetTransactionDetail(bool isAssetItemDetail,string strDateCondi, string strAstGrpCondi, string strAstHeadString, string strFromDate)
       {
                
           // The column carries its own trailing comma and space so the same string can open both
           // the select list and the Group By list; left empty, both lists stay valid without it.
           string strAssetItemColumn = string.Empty;
           if (isAssetItemDetail)
           { 
               strAssetItemColumn = "AssetAll.AssetItemID, "; 
           }

           // AssetOpg sums each item's assetTran rows matching strFromDate and AssetCur those
           // matching strDateCondi, both limited to AcHeadID equal to strAstHeadString, which goes
           // in unquoted. DepOpg is FundCr minus FundDr and WDValueOpg is PrDr minus PrCr minus
           // that: PrDr 1000, PrCr 0, FundCr 300 gives DepOpg 300, WDValueOpg 700. ValueAtEnd adds
           // the same formula over the current window. Addition, SalesValue and DisposeValue sum
           // Dr or Cr only for their listed AssetTrCode values. Groups whose having sum is zero
           // are dropped; PurchaseDt uses style 5, dd-mm-yy.
           string strSelect = " Select "+strAssetItemColumn+
                              "AssetAll.AcMastId, AssetAll.Account, AssetAll.Name,count(AssetAll.Name) as Qty,Max(DepRate) as DepRate,"+
                              "convert(varchar(10),Max(AcOpenDt),5) as PurchaseDt,  AssetAll.Location, AssetAll.AssetClass, "+
                              "sum(AssetAll.PurAmount) as OriginalCost, "+
                              "sum(isnull(AssetOpg.fundCr,0)-isnull(AssetOpg.fundDr,0)) as DepOpg,   "+
                              "sum(isnull(AssetOpg.prDr,0)-isnull(AssetOpg.prCr,0)-isnull(AssetOpg.fundCr,0)+isnull(AssetOpg.fundDr,0)) as WDValueOpg, "+
                              "sum(isnull(AssetCur.Addition, 0)) as Addition,  sum(isnull(AssetCur.DisposeValue,0)) as DisposeValue, "+
                              "sum(isnull(AssetCur.SalesValue, 0)) as SalesValue, sum(isnull(AssetCur.DepAmount,0)) as DepCurrent,  "+
                              "sum(isnull(AssetOpg.fundCr,0)-isnull(AssetOpg.fundDr,0))+sum(isnull(AssetCur.fundCr,0)-isnull(AssetCur.fundDr, 0)) as DepTotal,  "+
                              "sum(isnull(AssetCur.PrDr,0)-isnull(AssetCur.PrCr,0)) as AcBal, sum(isnull(AssetCur.PrDr,0)-isnull(AssetCur.PrCr,0)) as AssetDetBal,  "+
                              "sum(isnull(AssetOpg.prDr,0)-isnull(AssetOpg.prCr,0)-isnull(AssetOpg.fundCr,0)+isnull(AssetOpg.fundDr,0)) "+
                              "+ sum(isnull(AssetCur.prDr,0)-isnull(AssetCur.prCr,0)-isnull(AssetCur.fundCr,0)+isnull(AssetCur.fundDr,0)) as ValueAtEnd "+                              
                              "from AssetAll  Left join (select AssetItemId ,sum(isnull(prDr,0)) as PrDr,sum(isnull(prCr,0)) as PrCr,"+
                              "sum(isnull(DepDr,0)-isnull(DepCr,0)) as DepAmount,sum(isnull(FundCr,0)) as FundCr ,sum(isnull(FundDr,0)) as FundDr "+
                              "from assetTran "+ 
                              "where "+ strFromDate+
                              " and AcHeadID="+strAstHeadString+
                              " group By AssetItemId ) as AssetOpg on AssetAll.AssetItemId = AssetOpg.AssetItemId  "+
                              "Left join (select AssetItemId, sum(isnull(prDr,0)) as PrDr,sum(isnull(prCr,0)) as PrCr,sum(isnull(DepDr,0)-isnull(DepCr,0)) as DepAmount,  "+ 
                              "sum(isnull(FundCr,0)) as FundCr ,sum(isnull(FundDr,0)) as FundDr, "+
                              "sum(case when AssetTrCode= 'AA' or AssetTrCode='AOP' or AssetTrCode='APR'  OR AssetTrCode='ATIN' "+
                              "then Dr else 0 end) as Addition, "+
                              "sum(case when AssetTrCode= 'AS' or AssetTrCode='ATOUT'  or AssetTrCode='FT' then Cr else 0 end) as SalesValue, "+
                              "sum(case when AssetTrCode= 'AD' then Cr else 0 end) as DisposeValue  from assetTran "+
                              "where "+
                              strDateCondi+
                              " and AcHeadID= "+strAstHeadString+
                              " group By AssetItemId ) as AssetCur  on AssetAll.AssetItemId = AssetCur.AssetItemId  where AssetAll.AcParentID= "+
                              strAstHeadString+
                              "  and "+
                              strAstGrpCondi+
                              " Group By "+ strAssetItemColumn+
                              " AssetAll.AcMastId,AssetAll.Account,AssetAll.AcMastId,AssetAll.Name,  "+
                              "AssetAll.Location, AssetAll.AssetClass   "+
                              "having Sum(isnull(AssetOpg.prDr, 0)-isnull(AssetOpg.prcr,0)-isnull(AssetOpg.DepAmount, 0) + "+
                              "isnull(AssetCur.prdr, 0) +isnull(AssetCur.prcr, 0))  <> 0   "+
                              "order by AssetAll.Account, AssetAll.Name";


           // A new DataBase per call means nothing is cached between reports.
           DataBase dbSmartDatabase = new DataBase();
           using ( IDbConnection conn =dbSmartDatabase.GetConnection())
           {
               // ExecuteDataset runs inside the using block, so the DataSet is filled before the
               // connection is disposed and only then returned.
               return dbSmartDatabase.ExecuteDataset(conn, CommandType.Text, strSelect);
           }
       }

       #endregion

       #region "Asset Detail and Master"

        //-- Get Asset Detail of Any Item with Balance
       public DataSet getAssetItemDetailByAcMastID(string strAcSubID, string strDateCondi)
       {
           // Null becomes an empty string and each single quote is doubled, so the id, placed
           // between quotes in three spots, is read as one string literal. strDateCondi is not
           // altered and must be a complete condition on assetTran. If the account has no entry
           // matching it, min(Dt) is NULL, Dt < NULL matches nothing, and the opening columns come
           // out as zero through isnull. Unlike the summary builder, there is no AcHeadID filter
           // and PurAmount is grouped per item rather than summed.
           string strAcSubIDSafe = (strAcSubID ?? string.Empty).Replace("'", "''");

           // The opening takes the account's entries before its first entry in the period, which
           // are those before the period.
           string strSelect = " Select AssetAll.AssetItemID, AssetAll.Account, AssetAll.Name, AssetAll.PurAmount, sum(isnull(AssetOpg.fundCr,0)-isnull(AssetOpg.fundDr,0)) as DepOpg, "+
                              " sum(isnull(AssetOpg.prDr,0)-isnull(AssetOpg.prCr,0)-isnull(AssetOpg.fundCr,0)+isnull(AssetOpg.fundDr,0)) as WDValueOpg, sum(isnull(AssetCur.Addition, 0)) as Addition, "+ 
                              " sum(isnull(AssetCur.DisposeValue,0)) as DisposeValue, sum(isnull(AssetCur.SalesValue, 0)) as SalesValue, "+
                              " sum(isnull(AssetCur.DepAmount,0)) as DepCurrent,  sum(isnull(AssetOpg.fundCr,0)-isnull(AssetOpg.fundDr,0))+sum(isnull(AssetCur.fundCr,0)-isnull(AssetCur.fundDr,0)) "+
                              " as DepTotal,  sum(isnull(AssetCur.PrDr,0)-isnull(AssetCur.PrCr,0)) as AcBal, sum(isnull(AssetCur.PrDr,0)-isnull(AssetCur.PrCr,0)) as AssetDetBal,  "+
                              " sum(isnull(AssetOpg.prDr,0)-isnull(AssetOpg.prCr,0)-isnull(AssetOpg.fundCr,0)+isnull(AssetOpg.fundDr,0)) + "+
                              " sum(isnull(AssetCur.prDr,0)-isnull(AssetCur.prCr,0)-isnull(AssetCur.fundCr,0)+isnull(AssetCur.fundDr,0)) as ValueAtEnd  from AssetAll "+
                              " Left join (select AssetItemId ,sum(isnull(prDr,0)) as PrDr,sum(isnull(prCr,0)) as PrCr,  sum(isnull(DepDr,0)-isnull(DepCr,0)) as DepAmount, "+ 
                              " sum(isnull(FundCr,0)) as FundCr ,sum(isnull(FundDr,0)) as FundDr "+
                              " from assetTran where assetTran.AcSubID='"+strAcSubIDSafe+"' and Dt < (select min(Dt) from assetTran where AcSubID='"+strAcSubIDSafe+"' and "+strDateCondi+") group By AssetItemId ) as AssetOpg "+
                              " on AssetAll.AssetItemId = AssetOpg.AssetItemId Left join (select AssetItemId, sum(isnull(prDr,0)) as PrDr,"+
                              " sum(isnull(prCr,0)) as PrCr,  sum(isnull(DepDr,0)-isnull(DepCr,0)) as DepAmount, sum(isnull(FundCr,0)) as FundCr ,"+
                              " sum(isnull(FundDr,0)) as FundDr,"+
                              " sum(case when AssetTrCode= 'AA' or AssetTrCode='AOP' or AssetTrCode='APR' "+ 
                              " OR AssetTrCode='ATIN' then Dr else 0 end) as Addition,  sum(case when AssetTrCode= 'AS' or AssetTrCode='ATOUT' "+
                              " or AssetTrCode='FT' then Cr else 0 end) as SalesValue,   sum(case when AssetTrCode= 'AD' then Cr else 0 end) as DisposeValue "+
                              " from assetTran where assetTran.AcSubID='"+strAcSubIDSafe+"' and "+strDateCondi+"  group By AssetItemId ) as AssetCur "+ 
                              " on AssetAll.AssetItemId = AssetCur.AssetItemId Group By AssetAll.AssetItemID, AssetAll.Account, AssetAll.Name, AssetAll.PurAmount "+  
                              " having Sum(isnull(AssetOpg.prDr, 0)-isnull(AssetOpg.prcr,0)-isnull(AssetOpg.DepAmount, 0) + "+
                              " isnull(AssetCur.prdr, 0) +isnull(AssetCur.prcr, 0))  <> 0 order by name ";


         // Uses the same per-call connection pattern as the summary query.
         DataBase dbSmartDatabase = new DataBase();
         using (IDbConnection conn = dbSmartDatabase.GetConnection())
         {
             // The DataSet is filled before the using block disposes the connection.
             return dbSmartDatabase.ExecuteDataset(conn, CommandType.Text, strSelect);
         }
       }

       //--Get Asset Master Data
       public DataSet getAssetMasterData(string strAcHeadLocCondi, string strDateCondi)
       {


           // Lists asset sub-accounts from AcSubSum with their account, asset, class, depreciation
           // group, method and location details, keeping only rows whose R column is 0 in each
           // joined master table. Balance is the summed bal with its sign flipped, so a total of
           // -500 shows as 500; rows with bal 0 are excluded before grouping. AqMode 0 reads
           // Purchase and any other value reads Transfer from other branch. Dates use style 103,
           // dd/mm/yyyy. strAcHeadLocCondi and strDateCondi are inserted unquoted and joined by
           // AND, so each must be a complete predicate.
           string strSelect = " SELECT  AcSubSum.AcSubId, AcSubSum.AcMastId, Acmast.Account,a.account as AcNo, AcSubSum.AcHeadId, SUM(AcSubSum.bal)*-1 As Balance, "+
                              " convert(VARCHAR(10), A.AcOpenDt, 103) AS 'Purchase Date', A.Name, "+
                              " 'Aquire Mode' = case AcAsset.AqMode when 0 then 'Purchase' else 'Transfer from other branch' End,  "+
                              " convert(VARCHAR(10), dbo.AcAsset.Delidate, 103) AS DeliverDt, AcAsset.OpBal, AcAsset.OpFundBal, AcAsset.Qty, "+
                              " AcAsset.PurAmount as 'Original Cost',  AssetClass.Name as AssetClass, PLCodeMast.PLCodeName as 'Dep Method', "+
                              " AssetDepG.DepRate, LocSec.Name as Location, AcAsset.Remark "+
                              " FROM AcSubSum   inner join AcMast on AcMast.AcMastId=AcSubSum.AcHeadId and AcMast.R=0 "+
                              " inner join AcMast A on AcSubSum.AcSubId=A.AcMastID and A.R=0  "+
                              " inner join AcAsset on AcSubSum.AcSubID=AcAsset.AcMastID and AcAsset.R=0 "+
                              " inner join AssetClass on AcAsset.AssetClassId=AssetClass.AssetClassID and AssetClass.R=0  "+
                              " inner join AssetDepG on AssetClass.AssetDepGID=AssetDepG.AssetDepGID and AssetDepG.R=0 "+
                              " inner join AssetDepM on AssetClass.AssetDepMID=AssetDepM.AssetDepMID and AssetDepM.R=0  "+ 
                              " inner join PLCodeMast on PLCodeMast.StrCode=AssetDepM.DepMethodCode and PLEntityID='#DEPMETHOD' "+
                              " inner join LocSec on AcSubSum.LocId= LocSec.LocSecID  "+
                              " WHERE "+ strAcHeadLocCondi+
                              " AND "+ strDateCondi+
                              " and AcSubSum.bal<>0 GROUP BY AcSubSum.AcMastId,AcMast.Account,a.account "+ 
                              " ,AcSubSum.AcHeadId, AcSubSum.AcSubId,A.AcOpenDt, "+
                              " A.Name,AcAsset.AqMode,AcAsset.Delidate,AcAsset.OpBal, AcAsset.OpFundBal, AcAsset.Qty, AcAsset.PurAmount, AssetClass.Name,  "+
                              " PLCodeMast.PLCodeName, AssetDepG.DepRate, AcAsset.Remark, LocSec.Name order by AcMast.Account,A.account";


           // The query opens and releases its own connection.
           DataBase dbSmartDatabase = new DataBase();
           using (IDbConnection conn = dbSmartDatabase.GetConnection())
           {
               // Disposal of the connection happens only after the DataSet has been returned by
               // ExecuteDataset.
               return dbSmartDatabase.ExecuteDataset(conn, CommandType.Text, strSelect);
           }

       }
      #endregion

      #region "Asset Vouched Details"

        //--Get Asset wise Vouch Detail
       public DataSet getVoAssetDetDetailByAssetItemID(string strAssetItemID)
       {
           // Null becomes an empty string and single quotes are doubled so the id stays one
           // literal inside the quoted comparison.
           string strAssetItemIDSafe = (strAssetItemID ?? string.Empty).Replace("'", "''");
           
           // Returns every assetTran row of one item in date order, one row per transaction, with
           // null amounts shown as 0. The left join to PlCodeMast keeps a transaction even when
           // its AssetTrCode has no type 2 entry under '#ASSETTRTYPE', leaving TranType null,
           // while the inner join to AssetItem drops rows whose item has R other than 0.
           string strSql = " Select assetTran.Dt, AssetTran.AssetItemId, AssetItem.DistNo, PlCodeMast.PlCodeName as TranType, (isnull(prDr,0)) as PrDr, " +
                           " (isnull(prCr,0)) as PrCr, (isnull(DepCr,0)) as DepCr, (isnull(DepDr,0)) as DepDr, (isnull(FundCr,0)) as FundCr,  "+
                           " (isnull(FundDr,0)) as FundDr from assetTran inner join AssetItem on AssetTran.AssetItemID = AssetItem.AssetItemID  and AssetItem.R=0 "+
                           " left join PlCodeMast on AssetTran.AssetTrCode = PlCodeMast.StrCode and plentityid='#ASSETTRTYPE' and type=2  "+
                           " where AssetTran.AssetItemID='" + strAssetItemIDSafe + "' order by AssetTran.Dt";

           // Each voucher lookup gets its own connection, so repeated calls per item do not share
           // one.
           DataBase dbSmartDatabase = new DataBase();
           using (IDbConnection conn = dbSmartDatabase.GetConnection())
           {
               // The result is filled inside the using block before the connection is disposed.
               return dbSmartDatabase.ExecuteDataset(conn, CommandType.Text, strSql);
           }
       }
       #endregion
    }
}
