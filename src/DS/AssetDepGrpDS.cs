using System.Data;
using System.Data.SqlClient;

using System.Data.SqlTypes;
using Common;

namespace Asset.DS {
	/// <summary>
	/// Represents a strongly typed in-memory cache of data.
	/// </summary>
    public class AssetDepGrpDS : DataSet {
		#region Constructor

        /// <summary>
        /// logmast is added first. AssetDepGrp looks the second table up by the name "AssetDepG",
        /// so assetDepG() must give it that name.
        /// </summary>
        public AssetDepGrpDS() {
            // base tables
            Common.Schema commonSchema = new Common.Schema();
            this.Tables.Add(commonSchema.logmast());
            Asset.DS.Schema assetSchema = new Asset.DS.Schema();
            this.Tables.Add(assetSchema.assetDepG());
        }
		#endregion
    }
}
