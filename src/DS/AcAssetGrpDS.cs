using System.Data;
using Common;

namespace Asset.DS {
	/// <summary>
	/// Represents a strongly typed in-memory cache of data: an asset group or sub-group
	/// (AssetMast) with its LogMast.
	/// </summary>
    public class AcAssetGrpDS : DataSet {
		#region Constructor

        public AcAssetGrpDS() {
            // base tables
            Common.Schema myCommon = new Common.Schema();
            this.Tables.Add(myCommon.logmast());
            Asset.DS.Schema myAssetTable = new Asset.DS.Schema();
            this.Tables.Add(myAssetTable.assetMast());
        }
		#endregion
    }
}
