using System.Data;
using System.Data.SqlClient;

using System.Data.SqlTypes;
using Common;

namespace Asset.DS {
	/// <summary>
	/// Represents a strongly typed in-memory cache of data.
	/// </summary>
    public class AssetMastDS : DataSet {
		#region Constructor

        public AssetMastDS() {
            // base tables
            Common.Schema myCommon = new Common.Schema();
            this.Tables.Add(myCommon.logmast());
            Asset.DS.Schema myAssetTable = new Asset.DS.Schema();
            this.Tables.Add(myAssetTable.acMast());
            this.Tables.Add(myAssetTable.acAsset());
            this.Tables.Add(myAssetTable.assetItem());
            this.Tables.Add(myAssetTable.acExtra());
            this.Tables.Add(myAssetTable.acOp());
            this.Tables.Add(myAssetTable.acNote());
            this.Tables.Add(myAssetTable.acMastK());
        }
		#endregion
    }
}
