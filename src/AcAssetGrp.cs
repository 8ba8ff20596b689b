/*
 * Applies business rules to asset group records held in the first row of the "AssetMast" table of
 * an AcAssetGrpDS, then hands the dataset to AcAssetGrpDB. insert and update run validate first
 * and post only when it passes, passing their own entry kind to post. delete skips validation: it
 * flags the rows for deletion and posts, turning any exception into false. postAnyWay skips
 * validation and goes straight to DataBase.postanyway. The read methods each create a fresh
 * AcAssetGrpDB and pass its result through unchanged.
 */
using System.Data;
using Common;

using System.Data.SqlTypes;
using BusinessRules;
using DataAccess;


namespace Asset
{
    public class AcAssetGrp
    {
        /// <summary>
        /// Overwritten by each insert, update and delete call and returned from it, so its value
        /// reflects only the most recent of those calls on this instance.
        /// </summary>
        private bool isValidated;

        public bool insert(Asset.DS.AcAssetGrpDS acAssetGrpDS, ErrorData errorData)
        {
            setData(acAssetGrpDS, EntryEnum.Add);
            isValidated = validate(acAssetGrpDS, errorData, EntryEnum.Add);
            // When validation fails nothing reaches the database, and the reasons are left in
            // errorData for the caller.
            if (isValidated)
            {
                Asset.DAL.AcAssetGrpDB myAssetDB = new Asset.DAL.AcAssetGrpDB();
                // The post result replaces the validation result, so true means the record both
                // passed the checks and was written.
                isValidated = myAssetDB.post(acAssetGrpDS, EntryEnum.Add);
            }
            return isValidated;
        }

        public bool update(Asset.DS.AcAssetGrpDS acAssetGrpDS, ErrorData errorData)
        {
            setData(acAssetGrpDS, EntryEnum.Add);
            isValidated = validate(acAssetGrpDS, errorData, EntryEnum.Edit);
            if (isValidated)
            {
                Asset.DAL.AcAssetGrpDB myAssetDB = new Asset.DAL.AcAssetGrpDB();
                isValidated = myAssetDB.post(acAssetGrpDS, EntryEnum.Edit);
            }
            return isValidated;
        }

        public bool delete(Asset.DS.AcAssetGrpDS acAssetGrpDS, ErrorData errorData)
        {
            try
            {
                // Marks the dataset's "AssetMast" rows, keyed by AssetMastID, for deletion before
                // posting them with EntryEnum.Delete.
                BusinessHelper.FillDeleteFlag(acAssetGrpDS, "AssetMast", "AssetMastID");
                Asset.DAL.AcAssetGrpDB myAssetDB = new Asset.DAL.AcAssetGrpDB();
                isValidated = myAssetDB.post(acAssetGrpDS, EntryEnum.Delete);
                return isValidated;
            }
            catch
            {
                // Any exception from flagging or posting becomes false here, and errorData gets no
                // message, so the caller cannot tell why.
                return false;
            }

        }
        /// <summary>
        /// Posts with the caller's entry kind and no validation; failures are reported only as
        /// false.
        /// </summary>
        public bool postAnyWay(Asset.DS.AcAssetGrpDS acAssetGrpDS, EntryEnum entry)
        {
            try
            {
                DataBase dataBase = new DataBase();
                dataBase.postanyway(acAssetGrpDS, entry);
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void setData(Asset.DS.AcAssetGrpDS acAssetGrpDS, EntryEnum entry)
        {

        }
        /// <summary>
        /// Looks up the ID of a record that already has the cleaned name, and counts a match as a
        /// duplicate only when that ID differs from this row's AssetmastId. A record can therefore
        /// be edited without being renamed. For example, with AssetmastId "A1" and Name "Plant", a
        /// lookup returning "A1" passes, "B7" logs "Duplicate Name", and null or empty passes. An
        /// "AssetMast" table with no rows throws here.
        /// </summary>
        private bool validate(Asset.DS.AcAssetGrpDS acAssetGrpDS, ErrorData errorData, EntryEnum entry)
        {
            bool valid = true;
            System.Data.DataRow myAssetMastRow = acAssetGrpDS.Tables["AssetMast"].Rows[0];

            string acID = getAssetMastIdByName(Utility.CleanString(myAssetMastRow["Name"].ToString()));
            if (acID != null && acID != string.Empty && acID != myAssetMastRow["AssetmastId"].ToString())
            {
                // The &= keeps valid false once a check has failed, so later checks cannot reset
                // it.
                valid &= BusinessHelper.logerror(string.Empty, "Duplicate Name", errorData);
            }

            return valid;
        }

        /// <summary>
        /// To fill asset group master dataset
        /// </summary>
        /// <param name="acAssetGrpDS"></param>
        /// <param name="assetMastID"></param>
        public void fillByID(Asset.DS.AcAssetGrpDS acAssetGrpDS, string assetMastID)
        {
            Asset.DAL.AcAssetGrpDB myAssetDB = new Asset.DAL.AcAssetGrpDB();
            myAssetDB.fillByID(acAssetGrpDS, assetMastID);
        }
        public System.Data.DataSet getentityproperty(string assetMastID)
        {
            Asset.DAL.AcAssetGrpDB myAssetDB = new Asset.DAL.AcAssetGrpDB();
            return myAssetDB.getentityproperty(assetMastID);
        }
        public System.Data.DataSet getAssetGroups()
        {
            Asset.DAL.AcAssetGrpDB myAssetDB = new Asset.DAL.AcAssetGrpDB();
            return myAssetDB.getAssetGroups();
        }
        public string getAssetMastIdByName(string paraName)
        {
            Asset.DAL.AcAssetGrpDB myAssetDB = new Asset.DAL.AcAssetGrpDB();
            return myAssetDB.getAssetMastIdByName(paraName);
        }


        public System.Data.DataSet getAssetGroupListByCondi(string paraCondiString)
        {
            Asset.DAL.AcAssetGrpDB myAssetDB = new Asset.DAL.AcAssetGrpDB();
            return myAssetDB.getAssetGroupListByCondi(paraCondiString);
        }


        public System.Data.DataSet getAssetSubGroupListByCondi(string paraCondiString)
        {
            Asset.DAL.AcAssetGrpDB myAssetDB = new Asset.DAL.AcAssetGrpDB();
            return myAssetDB.getAssetSubGroupListByCondi(paraCondiString);
        }


        public System.Data.DataSet getAssetSubGroupsByParentID(string paraAssetParentID)
        {
            Asset.DAL.AcAssetGrpDB myAssetDB = new Asset.DAL.AcAssetGrpDB();
            return myAssetDB.getAssetSubGroupsByParentID(paraAssetParentID);
        }
    }
}
