/*
 * Enforces business rules for depreciation group records held in the first row of the "AssetDepG"
 * table of an AssetDepGrpDS before AssetDepGrpDB writes them. insert, update and delete all run
 * validate with their own entry kind and post only if it returns true. delete also sets the delete
 * flags, but only after validation. validate picks its checks by entry kind: on Add, whether the
 * group ID already exists; on Add and Edit, whether the DepGCode is unique within its LocID; on
 * Delete, whether any type 1 asset class still uses the group.
 */
using System;
using System.Data;
using Common;

using System.Data.SqlTypes;
using BusinessRules;
using DataAccess;


namespace Asset
{
    public class AssetDepGrp
    {
        private bool isValidated;

        public bool delete(Asset.DS.AssetDepGrpDS assetDepGrpDS, ErrorData errorData)
        {
            // Validating before flagging means a group still in use is neither marked nor posted.
            isValidated = validate(assetDepGrpDS, errorData, EntryEnum.Delete);
            if (isValidated)
            {
                BusinessHelper.FillDeleteFlag(assetDepGrpDS, "AssetDepG", "AssetDepGID");
                Asset.DAL.AssetDepGrpDB myAssetDB = new Asset.DAL.AssetDepGrpDB();
                isValidated = myAssetDB.post(assetDepGrpDS, EntryEnum.Delete);
            }
            return isValidated;
        }

        public bool update(Asset.DS.AssetDepGrpDS assetDepGrpDS, ErrorData errorData)
        {
            setData(assetDepGrpDS, EntryEnum.Edit);
            isValidated = validate(assetDepGrpDS, errorData, EntryEnum.Edit);
            if (isValidated)
            {
                Asset.DAL.AssetDepGrpDB myAssetDB = new Asset.DAL.AssetDepGrpDB();
                isValidated = myAssetDB.post(assetDepGrpDS, EntryEnum.Edit);
            }
            return isValidated;
        }

        public bool insert(Asset.DS.AssetDepGrpDS assetDepGrpDS, ErrorData errorData)
        {

            setData(assetDepGrpDS, EntryEnum.Add);
            isValidated = validate(assetDepGrpDS, errorData, EntryEnum.Add);
            if (isValidated)
            {
                Asset.DAL.AssetDepGrpDB myAssetDB = new Asset.DAL.AssetDepGrpDB();
                isValidated = myAssetDB.post(assetDepGrpDS, EntryEnum.Add);

            }
            return isValidated;
        }
        public bool postAnyWay(Asset.DS.AssetDepGrpDS assetDepGrpDS, EntryEnum entry)
        {
            try
            {
                DataBase dataBase = new DataBase();
                dataBase.postanyway(assetDepGrpDS, entry);
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void setData(Asset.DS.AssetDepGrpDS assetDepGrpDS, EntryEnum entry)
        {

        }

        private bool validate(Asset.DS.AssetDepGrpDS assetDepGrpDS, ErrorData errorData, EntryEnum entry)
        {
            bool valid = true;
            string myAssetDepGCode, strVal, condi;
            string strValue;

            // Every check reads the first row, so an empty "AssetDepG" table throws rather than
            // failing validation.
            System.Data.DataRow myAssetDepGRow = assetDepGrpDS.Tables["AssetDepG"].Rows[0];

            // getDepGCodeByDepGCode appends this text after its own filters with "and", so the
            // condition must be a complete boolean expression. The "1=1 and" prefix keeps it one.
            condi = "1=1 and AssetDepG.AssetDepGID = '" + Utility.CleanString(myAssetDepGRow["AssetDepGID"].ToString()) + "'";
            if (entry == EntryEnum.Add)
            {
                //validate Duplicate Group Code
                strValue = getDepGCodeByDepGCode(condi);
                // On Add, any live row that already has this AssetDepGID means the record was
                // already posted.
                if (strValue != null && strValue != string.Empty)
                {
                    valid &= BusinessHelper.logerror(string.Empty, "This Depreciation rate already exists !", errorData);
                }
            }

            if (entry == EntryEnum.Add || entry == EntryEnum.Edit)
            {
                //Validate duplicate DepGCode
                myAssetDepGCode = Utility.CleanString(myAssetDepGRow["DepGCode"].ToString());
                // Code uniqueness is scoped to the location. DepGCode "D10" may exist at both
                // LocID "L1" and "L2", but not twice at "L1".
                condi = "1=1 and AssetDepG.DepGCode = '" + myAssetDepGCode + "' and AssetDepG.LocID ='" + Utility.CleanString(myAssetDepGRow["LocID"].ToString()) + "'";
                strVal = getDepGCodeByDepGCode(condi);
                if (strVal != null && strVal != string.Empty)
                {
                    // A match that is this row's own ID passes, so an Edit that keeps its code is
                    // accepted.
                    if (strVal != myAssetDepGRow["AssetDepGId"].ToString())
                    {
                        valid &= BusinessHelper.logerror(string.Empty, "Duplicate DepCode Name", errorData);
                    }
                }

            }
            if (entry == EntryEnum.Delete)
            {
                // Only AssetClass rows with Type=1 that point at this group block its deletion.
                string depGCondi = "AssetClass.Type=1 and AssetClass.AssetDepGID='" + Utility.CleanString(myAssetDepGRow["AssetDepGID"].ToString()) + "'";

                Asset.DAL.AssetClassDB assetClsDB = new Asset.DAL.AssetClassDB();
                bool ifMastExists = assetClsDB.getAssetClassRowsByParentID(depGCondi);
                if (ifMastExists)
                {
                    valid &= BusinessHelper.logerror(string.Empty, "Depreciation Group Can't be Deleted !", errorData);
                }
            }

            return valid;
        }

        public void fillByID(Asset.DS.AssetDepGrpDS assetDepGrpDS, string assetDepGID)
        {
            Asset.DAL.AssetDepGrpDB myAssetDepGrpDB = new Asset.DAL.AssetDepGrpDB();
            myAssetDepGrpDB.fillByID(assetDepGrpDS, assetDepGID);
        }
        public System.Data.DataSet getAssetDepGrpByCondi(string strcondi)
        {
            Asset.DAL.AssetDepGrpDB myAssetDB = new Asset.DAL.AssetDepGrpDB();
            return myAssetDB.getAssetDepGrpByCondi(strcondi);
        }
        public System.Data.DataSet getAssetDepGrpList(string condi)
        {
            Asset.DAL.AssetDepGrpDB myAssetDB = new Asset.DAL.AssetDepGrpDB();
            return myAssetDB.getAssetDepGrpList(condi);
        }

        /// <summary>
        /// Passes the condition through unchanged. The data layer returns the AssetDepGId of the
        /// first matching live row, or an empty string when there is none.
        /// </summary>
        public string getDepGCodeByDepGCode(string condi)
        {
            Asset.DAL.AssetDepGrpDB myAssetDepGrpDB = new Asset.DAL.AssetDepGrpDB();
            return myAssetDepGrpDB.getDepGCodeByDepGCode(condi);
        }

        /// <summary>
        /// Loads the whole AssetDepG row for the ID, including rows with T set, since that query
        /// filters only on R=0.
        /// </summary>
        public DataSet getByID(string strAssetDepGID)
        {
            Asset.DAL.AssetDepGrpDB assetDepGrpDB = new Asset.DAL.AssetDepGrpDB();
            return assetDepGrpDB.getByID(strAssetDepGID);
        }

    }
}
