/*
 * Tests the typed AcMast table and its table adapter through reflection, so no call has to list
 * every column by hand. values gives each column a value of its type, call runs a method chosen by
 * name and parameter count and fills each argument from a function of the parameter's name, and
 * assertRow reads each column back. The adapter test inserts one row and then runs three Updates
 * whose Original_ arguments must match the stored row for it to change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Asset.DS;
using Asset.DS.AcAssetDSTableAdapters;
using Xunit;

namespace Asset.Tests
{
	public class AcMastTableTests
	{
		/// <summary>A distinct value for every column of the typed AcMast table, by column name.</summary>
		static Dictionary<string, object> values(string id)
		{
			// Requiring more than one parameter picks the overload that takes every column. Single
			// throws unless exactly one overload qualifies.
			MethodInfo add = typeof(AcAssetDS.AcMastDataTable).GetMethods().Single(m => m.Name == "AddAcMastRow" && m.GetParameters().Length > 1);
			Dictionary<string, object> result = new Dictionary<string, object>();
			foreach (ParameterInfo p in add.GetParameters())
			{
				Type type = Nullable.GetUnderlyingType(p.ParameterType) ?? p.ParameterType;
				int n = p.Position;
				// The value depends on the parameter's position. A string at position 2 named Name
				// gets "Name-2", an int gets 2, a decimal 2.5m, and any other type that many days
				// before today. AcMastId takes the given key and R is 0.
				result[p.Name] = p.Name == "AcMastId" ? id : p.Name == "R" ? (short)0 : type == typeof(string) ? p.Name + "-" + n : type == typeof(int) ? n
					: type == typeof(short) ? (short)n : type == typeof(decimal) ? n + 0.5m : (object)DateTime.Today.AddDays(-n);
			}
			return result;
		}

		static object call(object target, string name, int count, Func<string, object> value)
		{
			// Parameter names are the keys that value is asked for, so they must match the
			// dictionary built by values.
			MethodInfo method = target.GetType().GetMethods().Single(m => m.Name == name && m.GetParameters().Length == count);
			return method.Invoke(target, method.GetParameters().Select(p => value(p.Name)).ToArray());
		}

		static void assertRow(Dictionary<string, object> expected, DataRow row)
		{
			// ChangeType turns the stored value into the expected value's type before Equals. A
			// null expectation must read back as DBNull.
			foreach (KeyValuePair<string, object> column in expected)
				Assert.True(column.Value == null ? row[column.Key] == DBNull.Value : column.Value.Equals(Convert.ChangeType(row[column.Key], column.Value.GetType())),
					column.Key + ": " + row[column.Key]);
		}

		[Fact]
		public void AddAcMastRowFillsTheRowInColumnOrderAndAddsIt()
		{
			AcAssetDS ds = new AcAssetDS();
			Dictionary<string, object> given = values("ROW1");
			object row = call(ds.AcMast, "AddAcMastRow", given.Count, name => given[name]);
			// The returned row must be the one found by its key, which shows it was added to the
			// table.
			Assert.Same(row, ds.AcMast.FindByAcMastId("ROW1"));
			assertRow(given, (DataRow)row);
		}

		[Fact]
		public void TableAdapterInsertsAndUpdatesOnlyWhenTheOriginalValuesMatch()
		{
			AcMastTableAdapter adapter = new AcMastTableAdapter();
			string id = TestDb.Id("T");
			Dictionary<string, object> given = values(id);
			Assert.Equal(1, call(adapter, "Insert", given.Count, name => given[name]));
			Func<DataRow> read = () =>
			{
				// Each call queries the database anew, so it shows the row as it stands after
				// every Update.
				using (IDbConnection conn = new DataAccess.DataBase().GetConnection())
					return new DataAccess.DataBase().ExecuteDataset(conn, CommandType.Text, "SELECT * FROM AcMast WHERE AcMastId = @p0", id).Tables[0].Rows[0];
			};
			assertRow(given, read());

			// The original values find the row: those it has (a null AcSuperId too), not those it had.
			Dictionary<string, object> changed = new Dictionary<string, object>(given), again = new Dictionary<string, object>(given);
			changed["Name"] = "Renamed";
			changed["AcSuperId"] = again["AcSuperId"] = null;
			again["Name"] = "Renamed again";
			Func<Dictionary<string, object>, Dictionary<string, object>, Func<string, object>> update = (original, now) =>
				name => name.StartsWith("Original_") ? original[name.Substring(9)] : now[name];
			Assert.Equal(1, call(adapter, "Update", 2 * given.Count, update(given, changed)));
			assertRow(changed, read());
			// The originals are still given, but the row now holds changed, so no row matches and
			// the name stays "Renamed".
			Assert.Equal(0, call(adapter, "Update", 2 * given.Count, update(given, again)));
			Assert.Equal("Renamed", read()["Name"]);
			Assert.Equal(1, call(adapter, "Update", 2 * given.Count, update(changed, again)));
			assertRow(again, read());
		}
	}
}
