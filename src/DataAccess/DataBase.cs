using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Common;

namespace DataAccess
{
	/// <summary>
	/// The data layer's door to the database. It opens connections through the provider that
	/// Common.Settings names, runs SQL text, fills DataSets and writes their changes back.
	/// </summary>
	public class DataBase
	{
		/// <summary>Returns a new, open connection to the configured database.</summary>
		public IDbConnection GetConnection()
		{
			DbConnection connection = Settings.providerFactory.CreateConnection();
			connection.ConnectionString = Settings.connectionString;
			connection.Open();
			return connection;
		}

		public DataSet ExecuteDataset(IDbConnection connection, CommandType commandType, string commandText, params object[] values)
		{
			return fill(createCommand(connection, null, commandType, commandText, values));
		}

		public DataSet ExecuteDataset(IDbTransaction transaction, CommandType commandType, string commandText, params object[] values)
		{
			return fill(createCommand(transaction.Connection, transaction, commandType, commandText, values));
		}

		/// <summary>The first column of the first row, or null when there is no row.</summary>
		public object ExecuteScalar(IDbConnection connection, CommandType commandType, string commandText, params object[] values)
		{
			using (IDbCommand command = createCommand(connection, null, commandType, commandText, values))
				return command.ExecuteScalar();
		}

		public object ExecuteScalar(IDbTransaction transaction, CommandType commandType, string commandText, params object[] values)
		{
			using (IDbCommand command = createCommand(transaction.Connection, transaction, commandType, commandText, values))
				return command.ExecuteScalar();
		}

		/// <summary>Runs a query on a connection of its own.</summary>
		internal static DataSet query(string commandText, params object[] values)
		{
			DataBase db = new DataBase();
			using (IDbConnection connection = db.GetConnection())
				return db.ExecuteDataset(connection, CommandType.Text, commandText, values);
		}

		/// <summary>ExecuteScalar on a connection of its own.</summary>
		internal static object scalar(string commandText, params object[] values)
		{
			DataBase db = new DataBase();
			using (IDbConnection connection = db.GetConnection())
				return db.ExecuteScalar(connection, CommandType.Text, commandText, values);
		}

		public int ExecuteNonQuery(IDbTransaction transaction, CommandType commandType, string commandText, params object[] values)
		{
			using (IDbCommand command = createCommand(transaction.Connection, transaction, commandType, commandText, values))
				return command.ExecuteNonQuery();
		}

		/// <summary>
		/// Fills every table of the DataSet that has the key column with the live rows of the
		/// database table of the same name whose key is the given id.
		/// </summary>
		public void FillDatasetByID(DataSet ds, IDbConnection connection, string keyColumn, string id)
		{
			foreach (DataTable table in ds.Tables)
			{
				if (!table.Columns.Contains(keyColumn))
					continue;
				string sql = "SELECT * FROM " + table.TableName + " WHERE " + keyColumn + " = @p0" +
					(table.Columns.Contains("R") ? " AND R = 0" : string.Empty);
				DbDataAdapter adapter = adapterFor(createCommand(connection, null, CommandType.Text, sql, new object[] { id }));
				adapter.MissingSchemaAction = MissingSchemaAction.Ignore;
				adapter.Fill(table);
			}
		}

		/// <summary>
		/// Gets a DataSet ready to be posted: a new log row describing the entry of the master
		/// table.
		/// </summary>
		public void prepareDsForUpdation(DataSet ds, string masterTable, EntryEnum entry)
		{
			if (!ds.Tables.Contains("LogMast"))
				return;
			DataTable log = ds.Tables["LogMast"];
			log.Clear();
			DataRow row = log.NewRow();
			row["LogMastID"] = BusinessRules.BusinessHelper.NewPrimaryID("LogMast");
			row["TblName"] = ds.Tables[masterTable].TableName;
			row["Entry"] = (int)entry;
			row["EDt"] = GetEntrydt();
			log.Rows.Add(row);
		}

		/// <summary>Writes the key of the posted entry into its log row.</summary>
		public void TrackUpdate(DataSet ds, EntryEnum entry, IDbTransaction transaction, string masterTable, string keyColumn)
		{
			if (!ds.Tables.Contains("LogMast") || ds.Tables["LogMast"].Rows.Count == 0)
				return;
			ds.Tables["LogMast"].Rows[0]["LogDesc"] = ds.Tables[masterTable].Rows[0][keyColumn, DataRowVersion.Default];
		}

		/// <summary>Writes the added, changed and deleted rows of every table, in the transaction.</summary>
		public void UpdateDataset(DataSet ds, EntryEnum entry, IDbTransaction transaction)
		{
			foreach (DataTable table in ds.Tables)
				updateTable(table, transaction);
			ds.AcceptChanges();
		}

		/// <summary>As the other form, with the master table written first.</summary>
		public void UpdateDataset(DataSet ds, EntryEnum entry, IDbTransaction transaction, string masterTable, string keyColumn)
		{
			DataTable master = ds.Tables[masterTable];
			updateTable(master, transaction);
			foreach (DataTable table in ds.Tables)
				if (table != master)
					updateTable(table, transaction);
			ds.AcceptChanges();
		}

		/// <summary>Writes the DataSet in a connection and transaction of its own.</summary>
		public void postanyway(DataSet ds, EntryEnum entry)
		{
			using (IDbConnection connection = GetConnection())
			using (IDbTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))
			{
				UpdateDataset(ds, entry, transaction);
				transaction.Commit();
			}
		}

		/// <summary>The date and time an entry is stamped with.</summary>
		public DateTime GetEntrydt()
		{
			return DateTime.Now;
		}

		private void updateTable(DataTable table, IDbTransaction transaction)
		{
			DataColumn[] keys = table.PrimaryKey.Length > 0 ? table.PrimaryKey : new DataColumn[] { table.Columns[0] };
			List<DataColumn> columns = table.Columns.Cast<DataColumn>().Where(c => c.Expression == string.Empty).ToList();
			foreach (DataRow row in table.Rows)
			{
				List<object> values = new List<object>();
				string sql;
				if (row.RowState == DataRowState.Added)
				{
					values.AddRange(columns.Select(c => row[c]));
					sql = "INSERT INTO " + table.TableName + " (" + string.Join(", ", columns.Select(c => c.ColumnName)) +
						") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
				}
				else if (row.RowState == DataRowState.Modified)
				{
					values.AddRange(columns.Select(c => row[c]));
					values.AddRange(keys.Select(k => row[k, DataRowVersion.Original]));
					sql = "UPDATE " + table.TableName + " SET " + string.Join(", ", columns.Select((c, i) => c.ColumnName + " = @p" + i)) +
						" WHERE " + string.Join(" AND ", keys.Select((k, i) => k.ColumnName + " = @p" + (columns.Count + i)));
				}
				else if (row.RowState == DataRowState.Deleted)
				{
					values.AddRange(keys.Select(k => row[k, DataRowVersion.Original]));
					sql = "DELETE FROM " + table.TableName + " WHERE " + string.Join(" AND ", keys.Select((k, i) => k.ColumnName + " = @p" + i));
				}
				else
					continue;
				ExecuteNonQuery(transaction, CommandType.Text, sql, values.ToArray());
			}
		}

		private IDbCommand createCommand(IDbConnection connection, IDbTransaction transaction, CommandType commandType, string commandText, object[] values)
		{
			IDbCommand command = connection.CreateCommand();
			command.Transaction = transaction;
			command.CommandType = commandType;
			command.CommandText = commandText;
			for (int i = 0; i < values.Length; i++)
			{
				IDbDataParameter parameter = command.CreateParameter();
				parameter.ParameterName = "@p" + i;
				parameter.Value = values[i] ?? DBNull.Value;
				command.Parameters.Add(parameter);
			}
			return command;
		}

		private DataSet fill(IDbCommand command)
		{
			DataSet ds = new DataSet();
			adapterFor(command).Fill(ds);
			return ds;
		}

		private static DbDataAdapter adapterFor(IDbCommand command)
		{
			DbDataAdapter adapter = Settings.providerFactory.CreateDataAdapter();
			adapter.SelectCommand = (DbCommand)command;
			return adapter;
		}
	}
}
