using System.Data;
using Common;


namespace Asset.DS
{
	/// <summary>
	/// Dataset holding the log table and the AssetDepM table.
	/// </summary>
	public class AssetDepMastDS : System.Data.DataSet
	{
		/// <summary>
		/// The log table is added first, then AssetDepM. Validation and posting find AssetDepM by
		/// that table name.
		/// </summary>
		public AssetDepMastDS()
		{
			Common.Schema schema=new Common.Schema();
			Tables.Add(schema.logmast());
			Asset.DS.Schema assetSchema=new Schema();
			Tables.Add(assetSchema.assetDepM());
		}
	}
}
