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
            Common.Schema commonSchema = new Common.Schema();
            this.Tables.Add(commonSchema.logmast());
            Asset.DS.Schema assetSchema = new Asset.DS.Schema();
            this.Tables.Add(assetSchema.assetMast());
        }
		#endregion
    }
}
