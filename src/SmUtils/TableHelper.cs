using System.Data;

namespace SmUtils
{
	public class TableHelper
	{
		/// <summary>Marks each of the rows deleted in its table.</summary>
		public static void deleteRows(DataRow[] rows)
		{
			foreach (DataRow row in rows)
				row.Delete();
		}
	}
}

namespace SmartUtility
{
}
