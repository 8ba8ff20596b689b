/*
 * Builds an empty dataset for one asset master record. It adds the common logmast table, then the
 * account, asset, item, extra, opening, note and acMastK tables from Asset.DS.Schema, so every
 * table exists by name before filling or posting.
 */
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
            Common.Schema commonSchema = new Common.Schema();
            this.Tables.Add(commonSchema.logmast());
            Asset.DS.Schema assetSchema = new Asset.DS.Schema();
            this.Tables.Add(assetSchema.acMast());
            this.Tables.Add(assetSchema.acAsset());
            this.Tables.Add(assetSchema.assetItem());
            this.Tables.Add(assetSchema.acExtra());
            this.Tables.Add(assetSchema.acOp());
            this.Tables.Add(assetSchema.acNote());
            this.Tables.Add(assetSchema.acMastK());
        }
		#endregion
    }
}
