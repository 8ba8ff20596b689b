/*
 * Business logic for asset accounts. Insert and update first fill derived columns on the first
 * AcMast row, then validate that row, and post the dataset through AcAssetDB only if validation
 * passed. Delete sets a delete flag and posts without validation, and postAnyWay writes through
 * DataAccess.DataBase with no checks. The read methods pass straight through to AcAssetDB.
 */
using System;
using System.Data;
using Common;

namespace Asset
{
    using DS;
    using DAL;

    public class AcAsset
    {
        /// <summary>
        /// Holds the last insert or update outcome. Each call overwrites it, and validate uses its
        /// own local of the same name.
        /// </summary>
        bool isValidated;

        public bool insert(AcAssetDS acAssetDS, ErrorData errorData)
        {
            // setData runs before validate, so NomastId and the copied account properties are
            // already in the row when it is checked and posted.
            setData(acAssetDS, EntryEnum.Insert);
            isValidated = validate(acAssetDS, errorData, EntryEnum.Insert);
            if (isValidated)
            {
                AcAssetDB acAssetDB = new AcAssetDB();
                // The result becomes the post's own success value, so false comes from either a
                // failed validation or a failed post.
                isValidated = acAssetDB.post(acAssetDS, EntryEnum.Insert);
            }
            return isValidated;
        }

        public bool update(AcAssetDS acAssetDS, ErrorData errorData)
        {
            setData(acAssetDS, EntryEnum.Insert);
            isValidated = validate(acAssetDS, errorData, EntryEnum.Update);
            if (isValidated)
            {
                AcAssetDB acAssetDB = new AcAssetDB();
                isValidated = acAssetDB.post(acAssetDS, EntryEnum.Update);
            }
            return isValidated;
        }

        public bool delete(AcAssetDS acAssetDS, ErrorData errorData)
        {
            try
            {
                // Any exception from flagging or posting is swallowed and reported only as false,
                // and errorData is left untouched.
                BusinessRules.BusinessHelper.FillDeleteFlag(acAssetDS, "Acmast", "AcMastId");
                AcAssetDB acAssetDB = new AcAssetDB();
                return acAssetDB.post(acAssetDS, EntryEnum.Delete);
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Skips setData and validate entirely, so the row is written as the caller built it.
        /// </summary>
        public bool postAnyWay(AcAssetDS acAssetDS, EntryEnum entry)
        {
            try
            {
                DataAccess.DataBase db = new DataAccess.DataBase();
                db.postanyway(acAssetDS, entry);
                return true;
            }
            catch
            {
                return false;
            }
        }



        protected virtual void setData(AcAssetDS acAssetDS, EntryEnum entry)
        {
            // Only the first AcMast row is processed. An empty table throws here, and insert and
            // update do not catch it.
            DataRow acMastRow = acAssetDS.Tables["AcMast"].Rows[0];
            // Every asset account is saved with the Asset type, whatever the caller set.
            acMastRow["Type"] = (int)AcMastType.Asset;
            BusinessRules.Account acBR = new BusinessRules.Account();

            // The number-master id comes from the parent account, LocId and SecId, and it also
            // keys the number configuration lookup below.
            string nomastID = acBR.getNomastid(acMastRow["AcParentId"].ToString(), acMastRow["LocId"].ToString(), acMastRow["SecId"].ToString());
            acMastRow["NomastId"] = nomastID;

            // Get the Nomast configuration for NoEntryType and put it in to acmast table
            DateTime acOpen = DateTime.Parse(acMastRow["AcOpenDt"].ToString());
            // AcOpenDt is parsed with DateTime.Parse, so a null or unparsable date throws a
            // FormatException before this lookup.
            BusinessRules.Nomast nomast = new BusinessRules.Nomast();
            Common.Model.Number no = nomast.getNoConfig(nomastID, acOpen);
            acMastRow["noEntryType"] = no.noEntryType;

            // These classification fields are copied from the parent account, so a child always
            // inherits them.
            Common.Model.Account acClass = acBR.getAcProperties(acMastRow["AcParentId"].ToString());
            acMastRow["AcActId"] = acClass.acactid;
            acMastRow["AcSuperId"] = acClass.acsuperid;
            acMastRow["BalSheet"] = acClass.balsheet;
            acMastRow["HasSubAc"] = acClass.hassubac;
            acMastRow["LinkSub"] = acClass.linksub;
            acMastRow["Inveffect"] = acClass.inveffect;

        }

        protected virtual bool validate(AcAssetDS acAssetDS, ErrorData errorData, EntryEnum entry)
        {
            bool isValidated = true;
            DataRow acMastRow = acAssetDS.Tables["AcMast"].Rows[0];
            // This check runs only on insert. Object Equals compares the boxed values, so an equal
            // LocId and PhId with isFromCenter "1" is rejected.
            if (entry == EntryEnum.Insert && acMastRow["isFromCenter"].ToString() == "1" && acMastRow["LocId"].Equals(acMastRow["PhId"]))
            {
                // The logerror result is and-ed into the flag, so both checks always run and a
                // failure from either stays recorded.
                isValidated &= BusinessRules.BusinessHelper.logerror(string.Empty, "Get from Other Center is Selected,But Location not changed,Verify", errorData);
            }

            BusinessRules.BusinessHelper bizHelper = new BusinessRules.BusinessHelper();
            if (!bizHelper.validateFutureDateMasterEntry(acMastRow["AcOpenDt"].ToString()))
            {
                isValidated &= BusinessRules.BusinessHelper.logerror(string.Empty, "Opening date is future date,is not allowed", errorData);
            }
            return isValidated;
        }


        /// <summary>
        /// Fills the caller's dataset in place rather than returning a new one.
        /// </summary>
        public void fillByID(AcAssetDS acAssetDS, string acmastID)
        {
            AcAssetDB acAssetDB = new AcAssetDB();
            acAssetDB.fillByID(acAssetDS,acmastID);
        }


        public System.Data.DataSet getentityproperty(string acmastID)
        {
            AcAssetDB acAssetDB = new AcAssetDB();
            return acAssetDB.getentityproperty(acmastID);
        }
        /// <summary>
        /// The condition string is handed to the data layer unchanged.
        /// </summary>
        public System.Data.DataSet getAssetMastListByCondi(string  paraCondi)
        {
            AcAssetDB acAssetDB = new AcAssetDB();
            return acAssetDB.getAssetMastListByCondi(paraCondi);
        }
    }
}
