/*
 * Builds a DataSet that holds the common log table followed by the AssetClass and AssetClassAc
 * tables.
 */
using System.Data;

namespace Asset.DS
{
    public class AssetClassDS : DataSet
    {
        public AssetClassDS()
        {
            Common.Schema commonSchema = new Common.Schema();
            this.Tables.Add(commonSchema.logmast());

            Schema schema = new Schema();
            this.Tables.Add(schema.AssetClass());

            this.Tables.Add(schema.AssetClassAc());
        }
    }
}
