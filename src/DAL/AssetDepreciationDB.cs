/*
 * Computes value figures for one asset item as of a date, mostly by summing VoAssetDet amounts
 * over bills whose BillMast.Dt falls on or before that date. Each scalar method runs one aggregate
 * query on its own connection and turns null, DBNull or an empty string into zero before parsing
 * the decimal. Of these, only getClAssetItemBal returns the absolute balance.
 * getAssetDateWiseTransaction returns per-date totals for a range, and getLastDepreciationDt
 * returns its raw result unconverted. String arguments go into quoted literals after sqlSafe
 * doubles their single quotes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataAccess;
using Asset.DS;
using Common;

namespace Asset.DAL
{
		/// <summary>
		/// Holds no state; every method creates its own DataBase object, so calls are independent
		/// and need no particular order.
		/// </summary>
		public  class AssetDepreciationDB
		{     

			/// <summary>
			/// Same quote doubling as in AssetAtDB, e.g. ab'c becomes ab''c, while null stays null.
			/// </summary>
			private static string sqlSafe(string value)
			{
				return value == null ? null : value.Replace("'", "''");
			}

			/// <summary>
			/// Sums the debit amounts of the item's live voucher lines whose bill is dated on or
			/// before strDt and also has a live VoAssetExtra row with AssetTrCode 'AA'.
			/// </summary>
			public decimal getAditionalValue(string strAssetItemID,string strDt)
			{
				DataBase lobjDataBase= new DataBase();
				string strSQL;


				strSQL = " SELECT sum(VoAssetDet.dr) from voassetdet "+
					"  inner join BillMast on VoAssetDet.BillMastId= BillMast.BillMastid  " +
					"  inner Join VoAssetExtra on BillMast.BillMastId = VoAssetExtra.BillMastID  and VoAssetExtra.R= 0 and VoAssetExtra.T=0 " +
					" where assetItemId = '" + sqlSafe(strAssetItemID) + "' and BillMast.Dt<= '"+ sqlSafe(strDt) +"' and VoAssetExtra.AssetTrCode = 'AA' and VoAssetDet.r = 0 and VoAssetDet.t = 0 ";

				object objRetVal=null;
				using (IDbConnection myConnection = lobjDataBase.GetConnection())
				{
					objRetVal=lobjDataBase.ExecuteScalar(myConnection,CommandType.Text,strSQL);
				}
				// SUM over no matching rows yields NULL, which arrives as DBNull and makes this
				// method return 0.
				if (objRetVal != null && objRetVal != DBNull.Value && objRetVal.ToString() != string.Empty)
				{
					return decimal.Parse(objRetVal.ToString());
				}
				else
				{
					return decimal.Zero;
				}


			}

			/// <summary>
			/// Sums puramount for the live item, counting it only when an AcSub row for its
			/// AcMastId has an AcopenDt on or before strDt.
			/// </summary>
			public decimal getPurchaseValue(string strAssetItemID,string strDt)
			{
				DataBase lobjDataBase= new DataBase();
				string strSQL;


				strSQL = " SELECT sum(AssetItem.puramount) from assetItem "+
					"  inner join AcSub on AssetItem.AcMastId= AcSub.AcMastId  " +

					" where AssetItemid = '" + sqlSafe(strAssetItemID) + "' and AcSub.AcopenDt<= '" + sqlSafe(strDt) + "' and AssetItem.R = 0 and AssetItem.T = 0 ";

				object objRetVal=null;
				using (IDbConnection myConnection = lobjDataBase.GetConnection())
				{
					objRetVal=lobjDataBase.ExecuteScalar(myConnection,CommandType.Text,strSQL);
				}
				if (objRetVal != null && objRetVal != DBNull.Value && objRetVal.ToString() != string.Empty)
				{
					return decimal.Parse(objRetVal.ToString());
				}
				else
				{
					return decimal.Zero;
				}


			}

            /// <summary>
            /// Both ends of the date range are inclusive; each result row is one bill date with the
            /// item's summed Dr and Cr, ordered by date.
            /// </summary>
            public DataSet getAssetDateWiseTransaction(string strAssetItemID, string strFDt, string strToDt)
			{
				DataBase lobjDataBase= new DataBase();
				string strSQL;


				strSQL = " SELECT VoAssetDet.AssetItemId,billmast.DT ,SUM(VoAssetDet.Dr) AS DR, SUM(VoAssetDet.Cr) AS CR " +
					"  FROM VoAssetDet inner join Billmast"
                    + " on VoassetDet.BillmastID= BillMast.Billmastid " +
					"  WHERE VoAssetDet.R = 0 AND VoAssetDet.T = 0 AND " +
					"  VoAssetDet.AssetItemId='" + sqlSafe(strAssetItemID) + "' and " +
					"  BillMast.Dt >='" + sqlSafe(strFDt) + "' and BillMast.Dt <='" + sqlSafe(strToDt) + "' " +
					" GROUP BY VoAssetDet.AssetItemId,bILLMAST.DT " +
					" ORDER BY VoAssetDet.AssetItemId,bILLMAST.DT ";


				using (IDbConnection myConnection = lobjDataBase.GetConnection())
				{
					return lobjDataBase.ExecuteDataset(myConnection,CommandType.Text,strSQL);
				}
			}

			public decimal getClAssetItemBal(string strAssetItemID,string strDt)
			{
				DataBase lobjDataBase= new DataBase();
				string strSQL;




				// Computes debits minus credits up to strDt, e.g. Dr totalling 500 and Cr
				// totalling 800 give -300.
				strSQL = " SELECT sum(VoAssetDet.dr)- Sum(VoAssetDet.Cr) as Bal from VoAssetDet " + 
							"  inner join BillMast on VoAssetDet.BillMastID= BillMast.BillMastId  " +
							"  where  assetitemid = '" + sqlSafe(strAssetItemID) + "' and BillMast.Dt<= '" + 
                            sqlSafe(strDt) + "' and VoAssetDet.R = 0 and VoAssetDet.T = 0 ";

				object objRetVal=null;
				using (IDbConnection myConnection = lobjDataBase.GetConnection())
				{
					objRetVal=lobjDataBase.ExecuteScalar(myConnection,CommandType.Text,strSQL);
				}
				if (objRetVal != null && objRetVal != DBNull.Value && objRetVal.ToString() != string.Empty)
				{
					// Math.Abs drops the sign, so the -300 above is returned as 300, exactly as a
					// 300 excess of debits would be.
					return Math.Abs(decimal.Parse(objRetVal.ToString()));
				}
				else
				{
					return decimal.Zero;
				}

			}
			/// <summary>
			/// Computes fund debits minus fund credits up to strDt, leaving out lines of voucher
			/// strVoMastID; under SQL comparison rules, lines whose voMastId is NULL are left out
			/// too.
			/// </summary>
			public decimal getClAssetItemFundBal(string strAssetItemID,string strDt,string strVoMastID)
			{
				DataBase lobjDataBase= new DataBase();
				string strSQL;



                strSQL = " SELECT sum(VoAssetDet.Funddr)- Sum(VoAssetDet.FundCr) as Bal from VoAssetDet " +
							"  inner join BillMast on VoAssetDet.BillMastID= BillMast.BillMastId  " +
							"  where  assetitemid = '" + sqlSafe(strAssetItemID) + "' and BillMast.Dt<= '" + 
                            sqlSafe(strDt) + "' and voMastId <> '" + sqlSafe(strVoMastID) + "' and  VoAssetDet.r = 0 and VoAssetDet.t = 0 ";

				object objRetVal=null;
				using (IDbConnection myConnection = lobjDataBase.GetConnection())
				{
					objRetVal=lobjDataBase.ExecuteScalar(myConnection,CommandType.Text,strSQL);
				}
				if (objRetVal != null && objRetVal != DBNull.Value && objRetVal.ToString() != string.Empty)
				{
					// The sign is kept here, e.g. FundDr totalling 100 and FundCr totalling 250
					// return -150.
					return decimal.Parse(objRetVal.ToString());
				}
				else
				{
					return decimal.Zero;
				}


			}
			/// <summary>
			/// Computes depreciation debits minus credits up to strDt, keeping the sign as the fund
			/// balance does.
			/// </summary>
			public decimal getClAssetItemDepreciationBal(string strAssetItemID,string strDt)
			{
				DataBase lobjDataBase= new DataBase();
				string strSQL;




				strSQL = " SELECT sum(VoAssetDet.DepDr)- Sum(VoAssetDet.DepCr) as Bal from VoAssetDet " + 
					"  inner join BillMast on VoAssetDet.BillMastID= BillMast.BillMastId  " +
					"  where  assetitemid = '" + sqlSafe(strAssetItemID) + "' and BillMast.Dt<= '" + 
					sqlSafe(strDt) + "' and VoAssetDet.r = 0 and VoAssetDet.t = 0 ";

				object objRetVal=null;
				using (IDbConnection myConnection = lobjDataBase.GetConnection())
				{
					objRetVal=lobjDataBase.ExecuteScalar(myConnection,CommandType.Text,strSQL);
				}
				if (objRetVal != null && objRetVal != DBNull.Value && objRetVal.ToString() != string.Empty)
				{
					return decimal.Parse(objRetVal.ToString());
				}
				else
				{
					return decimal.Zero;
				}
			}

			/// <summary>
			/// Looks up the latest DepUpToDt within the inclusive range among the item's live
			/// voucher lines.
			/// </summary>
			public object getLastDepreciationDt(string strAssetItemID,string strFDt,string strToDt)
			{
				DataBase lobjDataBase= new DataBase();
				string strSQL;


				strSQL = " SELECT TOP 1 DepUpToDt from VoAssetDet where r = 0 and t = 0 and  AssetItemId = '" + sqlSafe(strAssetItemID) + "' and DepUpToDt >= '" + sqlSafe(strFDt) + "' and " +
					" DepUpToDt <= '" + sqlSafe(strToDt) + "' order by DepUpToDt desc"	;

				object objRetVal=null;
				using (IDbConnection myConnection = lobjDataBase.GetConnection())
				{
					objRetVal=lobjDataBase.ExecuteScalar(myConnection,CommandType.Text,strSQL);
				}
				// The scalar goes back unconverted, so callers must handle a missing or DBNull
				// value themselves.
				return  objRetVal;
				


			}

		}
}
