/*
 * Computes the depreciation charge for fixed-asset items over a date range. It draws on ledger
 * balances, the asset's depreciation group and master settings, and one of three rates: a rate the
 * caller passes, the group's tax rate or its actual rate. Each public entry point first calls
 * setParameters to load the account's settings into fields. It then calls getCalcFDt for each item
 * to fix the start date and the opening asset and fund balances. Finally
 * CalcDepreciationAmountByAssetItemID chooses flat, yearly, half-yearly or reducing-balance
 * arithmetic and limits the result by the retained amount. All intermediate values sit in shared
 * instance fields, so this call order must be kept and one instance cannot run two calculations at
 * once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Asset.DAL;
using Common;
using BusinessRules;
namespace Asset
{
	/// <summary>
	///Summary description for AssetDepreciation.
	/// </summary>
	public class AssetDepreciation
	{
		private String strAcHeadID;
		private String strAcSubID;
		private String strAssetItemID;
		/// <summary>
		/// Method code; "F" selects flat depreciation on purchase plus additions, and any other
		/// value falls through to the value-type rules.
		/// </summary>
		private String strCalMethod;
		/// <summary>
		/// Value type; "Y" and "HY" select yearly and half-yearly charges on net value, and any
		/// other value, including empty, selects the reducing-balance calculation.
		/// </summary>
		private String strValueType;
		private decimal decDepTaxRate;
		private decimal decPurchAmt;
		private decimal decDepRate;
		/// <summary>
		/// Floor for net book value; the charge is trimmed so that net value minus the charge does
		/// not drop below this amount.
		/// </summary>
		private decimal decBalRetainAmt;
		private decimal decPurchaseAndAdditionAmt;
		/// <summary>
		/// Minimum months from purchase before a charge is due; it zeroes early charges and, in
		/// getCalcFDt, can move the start back to the purchase date.
		/// </summary>
		private int intMinMonth;
		private Object objPurchDt;
		/// <summary>
		/// Percentage rate actually applied; setParameters zeroes it and each entry point then sets
		/// it from the chosen rate source.
		/// </summary>
		private decimal decCalRate;
		private decimal decOpBal;
		/// <summary>
		/// Fund balance on the day before the calculation start. The code adds it to asset balances
		/// (written as minus it times -1) to get net value, e.g. 100000 + (-30000) = 70000.
		/// </summary>
		private decimal decOpFundBal;
		private Object objUsrFdt;
		private Object objUsrTdt;
		/// <summary>
		/// Running start date of the calculation. getCalcFDt sets it, the half-year branch may
		/// replace it and the reducing-balance loop advances it, so it must be reset before each
		/// item.
		/// </summary>
		private Object objCalFdt;
		private Object objCalTdt;
		/// <summary>
		/// Asset balance as at the to-date, loaded by getToDateAssetBalance at the start of each
		/// calculation.
		/// </summary>
		private decimal  decTdtBalance;
		private decimal decHalfYearBalance;
		private decimal  decYearEndBalance;
		int narationEngOrKan;
		/// <summary>
		/// Selects the language of the line remark in fillDepreciationAmount: 0 gives English text
		/// and any other value gives Kannada text.
		/// </summary>
		int lineNarEngOrKan;
		public AssetDepreciation()
		{
			
			// Both narration settings are read once, when the instance is built.
			ConfigMast configMastBL = new ConfigMast();
			narationEngOrKan = (int)configMastBL.getConfigNByID("#CMKNARATION");
			lineNarEngOrKan = (int)configMastBL.getConfigNByID("#CM542");
		}
		/// <summary>
		/// Loads the account's master row and its depreciation group and master settings into
		/// fields. It first clears the rates, method, value type, minimum months and retained
		/// amount so that nothing carries over from the previous asset. Method and value type are
		/// read only when a group row exists. Without a master row the value type, minimum months
		/// and retained amount fall back to empty and zero.
		/// </summary>
		private void setParameters(String strAcSubID,String strAssetItemID)
		{
			AssetMast assetMastBL = new AssetMast();
			decDepTaxRate = 0;
			decDepRate = 0;
			decCalRate = 0;
			strValueType=String.Empty;
			intMinMonth = 0;
			decBalRetainAmt=0;
			strCalMethod=String.Empty;
			strValueType=String.Empty;
			DataSet AssetDs = assetMastBL.GetByID(strAcSubID);
			DataRow dr = AssetDs.Tables[0].Rows[0];
			this.strAcSubID = strAcSubID;
			this.strAssetItemID = strAssetItemID;
			strAcHeadID=dr["AcParentID"].ToString();
			objPurchDt = dr["AcOpenDT"];
			decPurchAmt = decimal.Parse(dr["GrossAmt"].ToString());
			// A DBNull class ID becomes an empty string through ToString, which sends the code to
			// the branch that clears method and value type.
			String strAssetClassID = dr["AssetClassID"]==null ? string.Empty : dr["AssetClassID"].ToString();
			if(strAssetClassID!=string.Empty)
			{
				AssetClass assetClassBL = new AssetClass();
				DataSet assetGProwIdDs  = assetClassBL.getAssetDepGIDbyAssetClassid(strAssetClassID);
				DataSet assetMProwIdDs  = assetClassBL.getAssetDepMIDbyAssetClassid(strAssetClassID);
				if(assetGProwIdDs.Tables[0].Rows.Count>0 && assetGProwIdDs.Tables[0].Rows[0]["AssetDepGID"] != null)
				{
				
					AssetDepGrp assetDepGrpBL = new AssetDepGrp();
					DataSet assetDepGrpDs = assetDepGrpBL.getByID(assetGProwIdDs.Tables[0].Rows[0]["AssetDepGID"].ToString());
					// A missing rate counts as zero, so an asset whose group has no rate gets a
					// zero charge when that rate is the one applied.
					decDepTaxRate = assetDepGrpDs.Tables[0].Rows[0]["DepRateForTax"]==null || assetDepGrpDs.Tables[0].Rows[0]["DepRateForTax"]==DBNull.Value ? 0 : decimal.Parse(assetDepGrpDs.Tables[0].Rows[0]["DepRateForTax"].ToString());
					decDepRate = assetDepGrpDs.Tables[0].Rows[0]["DepRate"]==null || assetDepGrpDs.Tables[0].Rows[0]["DepRate"]==DBNull.Value ? 0 : decimal.Parse(assetDepGrpDs.Tables[0].Rows[0]["DepRate"].ToString());
					AssetDepMast assetDepMastBL = new AssetDepMast();
					strCalMethod = string.Empty;
					strValueType = string.Empty;
					if(assetMProwIdDs.Tables[0].Rows[0]["AssetDepMID"] != null)
					{
						DataSet assetDepMastDs = assetDepMastBL.getByID(assetMProwIdDs.Tables[0].Rows[0]["AssetDepMID"].ToString());
						strValueType = assetDepMastDs.Tables[0].Rows[0]["EligibleValCode"].ToString();
						strCalMethod = assetDepMastDs.Tables[0].Rows[0]["depmethodcode"].ToString();
					}
				}
				else
				{
					decDepTaxRate = 0;
					decDepRate = 0;
				}
				// Minimum months and retained amount come from the master record whether or not a
				// group row was found.
				if(assetMProwIdDs.Tables[0].Rows.Count>0 && assetMProwIdDs.Tables[0].Rows[0]["AssetDepMID"] != null)
				{
					AssetDepMast assetDepMastBL = new AssetDepMast();
					DataSet assetDepMastDs = assetDepMastBL.getByID(assetMProwIdDs.Tables[0].Rows[0]["AssetDepMID"].ToString());
					intMinMonth = int.Parse(assetDepMastDs.Tables[0].Rows[0]["MinMonth"].ToString());
					decBalRetainAmt = decimal.Parse(assetDepMastDs.Tables[0].Rows[0]["BalRetainAmt"].ToString());
				}
				else
				{
					// Without a master row the value type is cleared, but any method read above is
					// kept.
					strValueType = string.Empty;
					intMinMonth = 0;
					decBalRetainAmt = 0;
				}
			}
			else
			{
				strCalMethod = string.Empty;
				strValueType = string.Empty;
			}
				
		}

		/// <summary>
		/// Adds purchase value and additions up to the date into decPurchaseAndAdditionAmt, the
		/// base for flat method "F"; a 40000 purchase plus 10000 of additions gives 50000.
		/// </summary>
		private void getPurchaseAndAdditionalValue(string strAssetItemID,string strDt)
		{
			AssetDepreciationDB assetDepreciationDB = new AssetDepreciationDB();
			decimal decPurchValue = assetDepreciationDB.getPurchaseValue(strAssetItemID,strDt);
			decimal decAdditionalValue = assetDepreciationDB.getAditionalValue(strAssetItemID,strDt);
			decPurchaseAndAdditionAmt = decPurchValue + decAdditionalValue;
		}

		/// <summary>
		/// Per-item charge at the caller's rate. A null from-date becomes the marker "01/01/2000",
		/// which the half-year branch later swaps for the location's year start; an empty string is
		/// not replaced here. getCalcFDt must run first because it sets the start date and opening
		/// balances the calculation reads.
		/// </summary>
		public decimal calcDepreciationAmoutAsperUserRate(String strAcSubID,String strAssetItemID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID)
		{
			setParameters(strAcSubID,strAssetItemID);
			decCalRate = decUserDepRate;
			objUsrFdt = strUserFDt;
			objUsrTdt = strUserTDt;
			objCalFdt = strUserFDt;
			if(objUsrFdt == null)
			{
				objUsrFdt = "01/01/2000";
			}
			getCalcFDt(strAssetItemID,objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
			return CalcDepreciationAmountByAssetItemID(strAssetItemID,strUserTDt) ;
		}
		/// <summary>
		/// Same flow as calcDepreciationAmoutAsperUserRate but charges at the group's tax rate
		/// loaded by setParameters.
		/// </summary>
		public decimal calcDepreciationAmoutAsperTaxRate(String strAcSubID,String strAssetItemID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID)
		{
			setParameters(strAcSubID,strAssetItemID);
			decCalRate = decDepTaxRate;
			objUsrFdt = strUserFDt;
			objUsrTdt = strUserTDt;
			objCalFdt = strUserFDt;
			if(objUsrFdt == null)
			{
				objUsrFdt = "01/01/2000";
			}
			getCalcFDt(strAssetItemID,objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
			return CalcDepreciationAmountByAssetItemID(strAssetItemID,strUserTDt) ;
		}
		/// <summary>
		/// Tax-rate version where the caller can override method and value type. Overrides are
		/// applied after setParameters, which would otherwise clear them, and an empty argument
		/// keeps the stored setting.
		/// </summary>
		public decimal calcDepreciationAmoutAsperTaxRate(String strAcSubID,String strAssetItemID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID,string strCalcMethod,string strCalculationValueType)
		{
			setParameters(strAcSubID,strAssetItemID);
			decCalRate = decDepTaxRate;
			objUsrFdt = strUserFDt;
			objUsrTdt = strUserTDt;
			objCalFdt = strUserFDt;
			if(objUsrFdt == null)
			{
				objUsrFdt = "01/01/2000";
			}
			getCalcFDt(strAssetItemID,objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
			if(strCalcMethod!=string.Empty)
			{
				strCalMethod = strCalcMethod;
			}
			if(strCalculationValueType!=string.Empty)
			{
				strValueType = strCalculationValueType;
			}

			return CalcDepreciationAmountByAssetItemID(strAssetItemID,strUserTDt) ;
		}


		/// <summary>
		/// Per-item charge at the group's actual rate. Unlike the user and tax versions, a DBNull
		/// or empty from-date also falls back to "01/01/2000".
		/// </summary>
		public decimal calcActualDepreciationAmout(String strAcSubID,String strAssetItemID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID)
		{
			setParameters(strAcSubID,strAssetItemID);
			decCalRate = decDepRate;
			objCalFdt = objUsrFdt;
			objUsrTdt = strUserTDt;
			objUsrFdt = strUserFDt;
			if(objUsrFdt == null || objUsrFdt == DBNull.Value || objUsrFdt.ToString()==string.Empty)
			{
				objUsrFdt = "01/01/2000";
			}
			
			getCalcFDt(strAssetItemID,objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
		
			return CalcDepreciationAmountByAssetItemID(strAssetItemID,strUserTDt) ;
		}
		
		
		/// <summary>
		/// Actual-rate version with method and value-type overrides. getCalcFDt reads neither
		/// setting, so applying the overrides after it gives the same result as applying them
		/// before.
		/// </summary>
		public decimal calcActualDepreciationAmout(String strAcSubID,String strAssetItemID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID,string strCalcMethod,string strCalculationValueType)
		{

			setParameters(strAcSubID,strAssetItemID);
			decCalRate = decDepRate;
			objCalFdt = objUsrFdt;
			objUsrTdt = strUserTDt;
			objUsrFdt = strUserFDt;
			if(objUsrFdt == null || objUsrFdt == DBNull.Value || objUsrFdt.ToString()==string.Empty)
			{
				objUsrFdt = "01/01/2000";
			}
			
			getCalcFDt(strAssetItemID,objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
			
			if(strCalcMethod!=string.Empty)
			{
				strCalMethod = strCalcMethod;
			}
			if(strCalculationValueType!=string.Empty)
			{
				strValueType = strCalculationValueType;
			}
			return CalcDepreciationAmountByAssetItemID(strAssetItemID,strUserTDt) ;
		}

		/// <summary>
		/// Adds up the user-rate charge over every asset item of the account and returns 0 if the
		/// account has none. setParameters runs once, so purchase date, minimum months, retained
		/// amount, method and value type are shared by all items. getCalcFDt runs per item to reset
		/// the start date and opening balances.
		/// </summary>
		public decimal calcDepAmoutAsperUserRateByAcSubID(String strAcSubID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID)
		{
			setParameters(strAcSubID,"");
			decCalRate = decUserDepRate;
			objUsrFdt = strUserFDt;
			objUsrTdt = strUserTDt;
			objCalFdt = strUserFDt;
			if(objUsrFdt == null)
			{
				objUsrFdt = "01/01/2000";
			}
			AssetMast assetMastBL = new AssetMast();
			DataSet assetItemDs = assetMastBL.GetAssetItemByAcMastID(strAcSubID);
			decimal decTotalDeprciationAmt = 0;
			foreach(DataRow dr in assetItemDs.Tables[0].Rows)
			{
				// getCalcFDt has to repeat for each item because the previous item's calculation
				// may have moved objCalFdt.
				getCalcFDt(dr["AssetItemID"].ToString(),objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
				decTotalDeprciationAmt = decTotalDeprciationAmt + CalcDepreciationAmountByAssetItemID(dr["AssetItemID"].ToString(),strUserTDt) ;
			}
			return decTotalDeprciationAmt;
		}
		/// <summary>
		/// Account-wide total at the group's tax rate, otherwise the same as
		/// calcDepAmoutAsperUserRateByAcSubID.
		/// </summary>
		public decimal calcDepreciationAmoutAsperTaxRate(String strAcSubID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID)
		{
			setParameters(strAcSubID,string.Empty);
			decCalRate = decDepTaxRate;
			objUsrFdt = strUserFDt;
			objUsrTdt = strUserTDt;
			objCalFdt = strUserFDt;
			if(objUsrFdt == null)
			{
				objUsrFdt = "01/01/2000";
			}
			AssetMast assetMastBL = new AssetMast();
			DataSet assetItemDs = assetMastBL.GetAssetItemByAcMastID(strAcSubID);
			decimal decTotalDeprciationAmt = 0;
			foreach(DataRow dr in assetItemDs.Tables[0].Rows)
			{
				getCalcFDt(dr["AssetItemID"].ToString(),objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
				decTotalDeprciationAmt = decTotalDeprciationAmt + CalcDepreciationAmountByAssetItemID(dr["AssetItemID"].ToString(),strUserTDt) ;
			}
			return decTotalDeprciationAmt;
		}

		/// <summary>
		/// Account-wide total at the group's actual rate; a null, DBNull or empty from-date falls
		/// back to "01/01/2000".
		/// </summary>
		public decimal calcActualDepreciationAmoutByAcSubID(String strAcSubID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID)
		{
			setParameters(strAcSubID,"");
			decCalRate = decDepRate;
			objCalFdt = objUsrFdt;
			objUsrTdt = strUserTDt;
			objUsrFdt = strUserFDt;
			if(objUsrFdt == null || objUsrFdt == DBNull.Value || objUsrFdt.ToString()==string.Empty)
			{
				objUsrFdt = "01/01/2000";
			}
			AssetMast assetMastBL = new AssetMast();
			DataSet assetItemDs = assetMastBL.GetAssetItemByAcMastID(strAcSubID);
			decimal decTotalDeprciationAmt = 0;
			foreach(DataRow dr in assetItemDs.Tables[0].Rows)
			{
				getCalcFDt(dr["AssetItemID"].ToString(),objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
				decTotalDeprciationAmt = decTotalDeprciationAmt + CalcDepreciationAmountByAssetItemID(dr["AssetItemID"].ToString(),strUserTDt) ;
			}
			return decTotalDeprciationAmt;
		}
		
		/// <summary>
		/// Account-wide user-rate total; the overrides are set once before the loop, so they hold
		/// for every item of the account.
		/// </summary>
		public decimal calcDepAmoutAsperUserRateByAcSubID(String strAcSubID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID,string strCalcMethod,string strCalculationValueType)
		{
			setParameters(strAcSubID,"");
			decCalRate = decUserDepRate;
			objUsrFdt = strUserFDt;
			objUsrTdt = strUserTDt;
			objCalFdt = strUserFDt;
			if(objUsrFdt == null)
			{
				objUsrFdt = "01/01/2000";
			}
			
			if(strCalcMethod!=string.Empty)
			{
				strCalMethod = strCalcMethod;
			}
			if(strCalculationValueType!=string.Empty)
			{
				strValueType = strCalculationValueType;
			}
			AssetMast assetMastBL = new AssetMast();
			DataSet assetItemDs = assetMastBL.GetAssetItemByAcMastID(strAcSubID);
			decimal decTotalDeprciationAmt = 0;
			foreach(DataRow dr in assetItemDs.Tables[0].Rows)
			{
				getCalcFDt(dr["AssetItemID"].ToString(),objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
				decTotalDeprciationAmt = decTotalDeprciationAmt + CalcDepreciationAmountByAssetItemID(dr["AssetItemID"].ToString(),strUserTDt) ;
			}
			return decTotalDeprciationAmt;
		}
		/// <summary>
		/// Account-wide tax-rate total with method and value-type overrides applied once before the
		/// loop.
		/// </summary>
		public decimal calcDepreciationAmoutAsperTaxRate(String strAcSubID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID,string strCalcMethod,string strCalculationValueType)
		{
			setParameters(strAcSubID,string.Empty);
			decCalRate = decDepTaxRate;
			objUsrFdt = strUserFDt;
			objUsrTdt = strUserTDt;
			objCalFdt = strUserFDt;
			if(objUsrFdt == null)
			{
				objUsrFdt = "01/01/2000";
			}
			if(strCalcMethod!=string.Empty)
			{
				strCalMethod = strCalcMethod;
			}
			if(strCalculationValueType!=string.Empty)
			{
				strValueType = strCalculationValueType;
			}
			AssetMast assetMastBL = new AssetMast();
			DataSet assetItemDs = assetMastBL.GetAssetItemByAcMastID(strAcSubID);
			decimal decTotalDeprciationAmt = 0;
			foreach(DataRow dr in assetItemDs.Tables[0].Rows)
			{
				getCalcFDt(dr["AssetItemID"].ToString(),objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
				decTotalDeprciationAmt = decTotalDeprciationAmt + CalcDepreciationAmountByAssetItemID(dr["AssetItemID"].ToString(),strUserTDt) ;
			}
			return decTotalDeprciationAmt;
		}

		/// <summary>
		/// Account-wide actual-rate total with overrides applied once, after setParameters has
		/// loaded the stored settings.
		/// </summary>
		public decimal calcActualDepreciationAmoutByAcSubID(String strAcSubID,String strUserFDt,String strUserTDt,decimal decUserDepRate,String strVoMastID,string strCalcMethod,string strCalculationValueType)
		{
			setParameters(strAcSubID,"");
			decCalRate = decDepRate;
			objCalFdt = objUsrFdt;
			objUsrTdt = strUserTDt;
			objUsrFdt = strUserFDt;
			if(objUsrFdt == null || objUsrFdt == DBNull.Value || objUsrFdt.ToString()==string.Empty)
			{
				objUsrFdt = "01/01/2000";
			}
			
			if(strCalcMethod!=string.Empty)
			{
				strCalMethod = strCalcMethod;
			}
			if(strCalculationValueType!=string.Empty)
			{
				strValueType = strCalculationValueType;
			}
			AssetMast assetMastBL = new AssetMast();
			DataSet assetItemDs = assetMastBL.GetAssetItemByAcMastID(strAcSubID);
			decimal decTotalDeprciationAmt = 0;
			foreach(DataRow dr in assetItemDs.Tables[0].Rows)
			{
				getCalcFDt(dr["AssetItemID"].ToString(),objUsrFdt.ToString(),strUserTDt,strVoMastID) ;
				decTotalDeprciationAmt = decTotalDeprciationAmt + CalcDepreciationAmountByAssetItemID(dr["AssetItemID"].ToString(),strUserTDt) ;
			}
			return decTotalDeprciationAmt;
		}

		/// <summary>
		/// Main calculation, relying on fields set by setParameters and getCalcFDt. Net value is
		/// the to-date balance plus the opening fund balance, and every branch ends with the same
		/// retained-amount limit.
		/// </summary>
		private decimal CalcDepreciationAmountByAssetItemID(String strAssetItemID,String strDt)
		{
			getToDateAssetBalance(strAssetItemID,strDt);
			// An item with no balance at the to-date gets no charge.
			if(decTdtBalance == 0)
			{ return 0; }
			// No charge once net value has reached the retained amount: a balance of 100000, fund
			// of -95000 and retain of 5000 give net 5000, which is at most 5000, so the result is
			// 0.
			if(decTdtBalance - decOpFundBal * -1 <= decBalRetainAmt)
			{ return 0; }
			if(objPurchDt != null)
			{
				DateTime dtPurchDt,dtCalcToDt;
				dtPurchDt = DateTime.Parse(objPurchDt.ToString());
				dtCalcToDt = DateTime.Parse(strDt);
				// With MinMonth 6, purchase 15/01/2023 and to-date 30/06/2023, stepping back six
				// months gives 30/12/2022, earlier than purchase, so no charge.
				if(dtCalcToDt.AddMonths(intMinMonth * -1) < dtPurchDt)
				{ return 0; }
			}
			decimal decAmt = 0;
			this.strAssetItemID = strAssetItemID;
			// The flat charge ignores accumulated depreciation: 50000 of purchase plus additions
			// at rate 15 gives 7500.
			if(strCalMethod == "F")
			{
				getPurchaseAndAdditionalValue(strAssetItemID,strDt);
				decAmt = decPurchaseAndAdditionAmt * decCalRate/100;
			}
			else
			{
				if(strValueType == "Y")
				{
					// The yearly charge applies the full rate to net value: net 70000 at 15 gives
					// 10500.
					decAmt = (decTdtBalance - decOpFundBal * -1) * decCalRate/100;
				}
				else if(strValueType == "HY")
				{
					// The marker date set by the entry points is swapped for the location's year
					// start, so the half-year test has a real start date.
					if(objCalFdt.ToString() == "01/01/2000")
						objCalFdt = Settings.locationInfo.yearStartDt;
	                  
					DateTime dtCalFromDt,dtHalfYearDt,dtCalTodt,dtYearEndDt;
					dtCalFromDt = DateTime.Parse(objCalFdt.ToString());
					// The cutoffs are 30 September of the start year and 31 March of the to-date
					// year. These literals are day-first, so parsing needs a culture that reads
					// dates day-first.
					dtHalfYearDt = DateTime.Parse("30/09/" + dtCalFromDt.Year.ToString());
					string strHalfYearDt = Common.Utility.CleanDate(dtHalfYearDt.ToString());
					// A start after the 30 September cutoff gives no first-half charge.
					if(dtCalFromDt > dtHalfYearDt)
					{ decHalfYearBalance = 0; }
					else
						getHalfYearBalance(strAssetItemID,strHalfYearDt);

					dtCalTodt = DateTime.Parse(objCalTdt.ToString());
					dtYearEndDt = DateTime.Parse("31/03/" + dtCalTodt.Year.ToString());
					string strYearEndDt = Common.Utility.CleanDate(dtYearEndDt.ToString());
					// The 31 March balance counts only when the period runs through that date.
					if((dtCalTodt < dtYearEndDt) || (dtCalFromDt > dtYearEndDt))
					{ decYearEndBalance = 0; }
					else
						getYearEndBalance(strAssetItemID,strYearEndDt);

					// Each positive balance adds six months at the annual rate, since rate*6/1200
					// is half of rate/100: net 100000 at 15 adds 7500 per half.
					if(decHalfYearBalance > 0)
						decAmt = (decHalfYearBalance - decOpFundBal * -1) * decCalRate * 6/1200; 
					if(decYearEndBalance > 0)
					{
						decAmt = decAmt + (decYearEndBalance - decOpFundBal * -1) * decCalRate * 6/1200; 
					}
				}
				else
				{
                    // Reducing balance falls back to the purchase date when no start date is set.
                    if(objCalFdt == null | objCalFdt == DBNull.Value)
					{
						objCalFdt = objPurchDt;
					}
					decAmt = getDepreciationAmountReducingBalance(strAssetItemID,Common.Utility.CleanDate(objCalFdt.ToString()),strDt);
				}
			}
			// Final limit: net 12000, retain 5000 and charge 9000 leave 3000, below 5000, so the
			// charge becomes 7000. The earlier return keeps net above the retained amount, so the
			// trimmed charge stays positive.
			if(decTdtBalance - decOpFundBal * -1 - decAmt < decBalRetainAmt)
			{
				decAmt = decTdtBalance - decOpFundBal * -1 - decBalRetainAmt;
			}
			else
				if(decAmt > decTdtBalance - decOpFundBal *-1)
			{
				decAmt = decTdtBalance - decOpFundBal *-1;	
			}
			return decAmt;
		}
		/// <summary>
		/// Loads the asset balance at the given date after passing the date through CleanDate;
		/// getCalcFDt asks for the day before the start.
		/// </summary>
		private void getOpBal(String strAssetItemID,String strDt)
		{
			strDt = Common.Utility.CleanDate(strDt.ToString());
			AssetDepreciationDB assetDepreciationDB = new AssetDepreciationDB();
			decOpBal = assetDepreciationDB.getClAssetItemBal(strAssetItemID,strDt);
		}
	
		/// <summary>
		/// Loads the fund balance at the given date for strVoMastID after passing the date through
		/// CleanDate.
		/// </summary>
		private void getOpFundValue(String strAssetItemID,String strDt,String strVoMastID)
		{
			strDt = Common.Utility.CleanDate(strDt.ToString());
			AssetDepreciationDB assetDepreciationDB = new AssetDepreciationDB();
			decOpFundBal = assetDepreciationDB.getClAssetItemFundBal(strAssetItemID,strDt,strVoMastID);
		}

		/// <summary>
		/// Public read of the same fund balance; unlike getOpFundValue, the date is passed on as
		/// given.
		/// </summary>
		public decimal getClAssetItemDepreciationBal(String strAssetItemID,String strDt,String strVoMastID)
		{
			AssetDepreciationDB assetDepreciationDB = new AssetDepreciationDB();
			return assetDepreciationDB.getClAssetItemFundBal(strAssetItemID,strDt,strVoMastID);
		}
		private void getToDateAssetBalance(string strAssetItemId,string strToDt)
		{
			AssetDepreciationDB  assetDepreciationDB = new AssetDepreciationDB();
			decTdtBalance = assetDepreciationDB.getClAssetItemBal(strAssetItemId,strToDt);
		}
		/// <summary>
		/// Balance at 30 September, the first-half base for the "HY" value type.
		/// </summary>
		private void getHalfYearBalance(string strAssetItemId,string strToDt)
		{
			AssetDepreciationDB  assetDepreciationDB = new AssetDepreciationDB();
			decHalfYearBalance = assetDepreciationDB.getClAssetItemBal(strAssetItemId,strToDt);
		}
		/// <summary>
		/// Balance at 31 March, the second-half base for the "HY" value type.
		/// </summary>
		private void getYearEndBalance(string strAssetItemId,string strToDt)
		{
			AssetDepreciationDB  assetDepreciationDB = new AssetDepreciationDB();
			decYearEndBalance = assetDepreciationDB.getClAssetItemBal(strAssetItemId,strToDt);
		}

		/// <summary>
		/// Fixes one item's calculation period and opening balances. The start is the last
		/// depreciation date found between the user dates. If none is found and the item was bought
		/// before the from-date but less than MinMonth months earlier, the start moves back to the
		/// purchase date.
		/// </summary>
		private void getCalcFDt(String strAssetItemID,String strUserFDt,String strUserTDt,String strVoMastID)
		{
			objCalFdt = strUserFDt;
			objCalTdt = strUserTDt;
			AssetDepreciationDB adb = new AssetDepreciationDB();
			Object depDt = adb.getLastDepreciationDt(strAssetItemID,strUserFDt,strUserTDt);
			if(depDt == null)
			{
				DateTime dtPurchase,dtFromDt;
				TimeSpan elapsedSpan;
				dtPurchase = DateTime.Parse(objPurchDt.ToString());
				dtFromDt = DateTime.Parse(strUserFDt);
				elapsedSpan = dtFromDt-dtPurchase;
				if(DateTime.Parse(objPurchDt.ToString())<DateTime.Parse(strUserFDt))
				{
					// Months are counted as whole 30-day blocks: purchase 01/03 and from-date
					// 01/04 are 31 days apart, giving 1, which with MinMonth 6 moves the start to
					// 01/03.
					if((elapsedSpan.Days ==0 ? 0 : (elapsedSpan.Days/30))<intMinMonth)
					{
						objCalFdt = objPurchDt;
					}
				}
			}
			else
			{
				objCalFdt = depDt;
			}
			// Opening fund and asset balances are read at the day before the start, so a start of
			// 01/04/2023 reads balances as at 31/03/2023.
			DateTime dtTemp = DateTime.Parse(objCalFdt.ToString());
			dtTemp = dtTemp.AddDays(-1);
			getOpFundValue(strAssetItemID,dtTemp.ToString(),strVoMastID);
			getOpBal(strAssetItemID,dtTemp.ToString());
		}
		private void getCalcTDt(string strAssetItemID,string strDt)
		{
			// Copies the user to-date into the calculation to-date.
			objCalTdt = objUsrTdt;
		}
		/// <summary>
		/// Splits the period at each transaction date and charges the rate per day on the running
		/// balance of each slice, then returns the total.
		/// </summary>
		private decimal getDepreciationAmountReducingBalance(string strAssetItemID,string strFDt,string strToDt)
		{
			decimal decAmount = 0;
			AssetDepreciationDB assetDepreciationDB = new AssetDepreciationDB();
			DataSet ds = assetDepreciationDB.getAssetDateWiseTransaction(strAssetItemID,strFDt,strToDt);
			DataTable tbl = ds.Tables[0];
			DataRow dr;
			// A zero-amount row at the to-date makes the last real balance run up to the to-date;
			// that row spans zero days itself.
			dr = tbl.NewRow();
			dr["AssetItemID"] = strAssetItemID;
			dr["Dt"] = strToDt;
			dr["Dr"] = 0;
			dr["Cr"] = 0;
			tbl.Rows.Add(dr);
			DataSet newDs = new DataSet();
			DataTable newTbl = new DataTable("TranTbl");
			newTbl.Columns.Add("AssetItemId",typeof(string));
			newTbl.Columns.Add("DT",typeof(DateTime));
			newTbl.Columns.Add("DR",typeof(decimal));
			newTbl.Columns.Add("CR",typeof(decimal));
			newTbl.Columns.Add("Balance",typeof(decimal));
			newTbl.Columns.Add("DrCr",typeof(string));
			newTbl.Columns.Add("FromDt",typeof(DateTime));
			newTbl.Columns.Add("ToDt",typeof(DateTime));
			newTbl.Columns.Add("DepRate",typeof(decimal));
			newTbl.Columns.Add("DepAmount",typeof(decimal));
			newTbl.Columns.Add("Days",typeof(int));
			newDs.Tables.Add(newTbl);
			// The first row carries the opening balance less the fund at the start date, so the
			// running balance starts from the net value held before the period.
			dr = newTbl.NewRow();
			dr["AssetItemID"]= strAssetItemID;
			dr["Dt"] = strFDt;
			dr["Dr"] = decOpBal + decOpFundBal;
			dr["Cr"] = 0;
			dr["Balance"] = 0;
			newTbl.Rows.Add(dr);
			foreach(DataRow drSource in ds.Tables[0].Rows)
			{
				// Column names such as "AssetItemID" and "AssetItemId" match because DataTable
				// column lookup ignores case when the name is unambiguous.
				dr = newDs.Tables[0].NewRow();
				dr["AssetItemId"] = drSource["AssetItemId"];
				dr["Dt"] = drSource["Dt"];
				dr["Dr"] = drSource["Dr"];
				dr["Cr"] = drSource["Cr"];
				newDs.Tables[0].Rows.Add(dr);
			}
			UDF udf = new UDF();
			// Balance and DrCr are filled by UDF.runningBal starting from 0.00; the loop below
			// reads Balance with its sign flipped as the amount to depreciate.
			udf.runningBal(newDs,"Balance","DrCr",decimal.Parse("0.00"));
			decimal decBal = 0;


			DateTime dtfromdt,dtTodt;
			for(int i = 0;i < newDs.Tables[0].Rows.Count;i++)
			{
				dr = newDs.Tables[0].Rows[i];
				// Each slice starts where the previous one ended, because objCalFdt advances to
				// each row's ToDt; after the loop objCalFdt holds the to-date.
				dr["FromDt"] = objCalFdt;
				if(newDs.Tables[0].Rows.Count > i+1)
				{
					dtTodt= DateTime.Parse(newDs.Tables[0].Rows[i+1]["dt"].ToString());
				}
				else
				{
					dtTodt = DateTime.Parse(dr["dt"].ToString());
				}
				dr["ToDt"] = Common.Utility.CleanDate(dtTodt.ToString());
				dtfromdt = DateTime.Parse(objCalFdt.ToString());
				TimeSpan span = dtTodt - dtfromdt;
				dr["DAys"] = span.Days;
				objCalFdt = dr["Todt"];
				dr["DepRate"] = decCalRate;
				decBal = (decimal.Parse(dr["Balance"].ToString())*-1);
				// Daily charge on a 365-day year: 100000 at 15 over 30 days gives
				// 100000*15*30/36500, about 1232.88.
				dr["DepAmount"] = decBal * decCalRate * span.Days/36500;
			}
			// A DBNull sum is treated as 0.
			Object vObjTot = newDs.Tables[0].Compute("SUM(DepAmount)","1=1");
			decAmount = vObjTot == DBNull.Value ? 0 : decimal.Parse(vObjTot.ToString());
			return decAmount;
		}

		/// <summary>
		/// Adds BAL, AMOUNT, LINEREMARK and depUpToDt columns to the caller's table and fills them
		/// for each row, reading its acmastId, AssetItemId and DistNo columns. Settings reload per
		/// row, so one table can hold rows from different accounts.
		/// </summary>
		public DataSet fillDepreciationAmount(DataSet ds,string strFdt,string strTDT,string strCalcMethod,string strCalculationValueType,int  intDecimalRound)
		{
			ds.Tables[0].Columns.Add("BAL",typeof(decimal));
			ds.Tables[0].Columns["BAL"].DefaultValue = 0;
			ds.Tables[0].Columns.Add("AMOUNT",typeof(decimal));
			ds.Tables[0].Columns["AMOUNT"].DefaultValue = 0;
			ds.Tables[0].Columns.Add("LINEREMARK",typeof(string));
			ds.Tables[0].Columns.Add("depUpToDt",typeof(string));
			
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				setParameters(dr["acmastId"].ToString(),dr["AssetItemId"].ToString());                
				if(strCalcMethod!=string.Empty)
				{
					strCalMethod = strCalcMethod;
				}
				if(strCalculationValueType!=string.Empty)
				{
					strValueType = strCalculationValueType;
				}
				// strAssetItemID is the field setParameters has just set from the row, and the
				// text "1=1" is passed as the voucher master ID.
				getCalcFDt(strAssetItemID,strFdt,strTDT,"1=1");
				// setParameters has just zeroed decCalRate, so every row is charged at the group's
				// actual rate.
				if(decCalRate == 0)
				{
					decCalRate = decDepRate;
				}
				dr["Bal"] = CalcDepreciationAmountByAssetItemID(dr["AssetItemId"].ToString(),strTDT);

				// BAL keeps the unrounded charge and AMOUNT the value from
				// Common.Utility.roundToNearest with intDecimalRound.
				dr["amount"] = Common.Utility.roundToNearest(decimal.Parse(dr["Bal"].ToString()), intDecimalRound);
		        // When lineNarEngOrKan is 0 the remark is English with DistNo in brackets;
		        // otherwise it is Kannada text with the date first.
		        if(lineNarEngOrKan == 0)
					dr["LINEREMARK"] = "Depreciation Up to " + strTDT + (dr["DistNo"]!=null ? "[" + dr["DistNo"].ToString() + "]" : "");
				else
					dr["LINEREMARK"] = strTDT + " ವರೆಗೆ ಸವಕಳಿ ಮೊತ್ತ.";
				dr["depUpToDt"] = strTDT;
                
			}
			return ds;
		}
	}
}
