namespace Asset.DS.AcAssetDSTableAdapters {
    using System.Data;
    using System.Data.Common;
    using System.Text;

    /// <summary>
    /// The part of the AcMast table adapter that builds it: the connection and the Insert and
    /// Update commands, made through Common.Settings.providerFactory with plain parameterised
    /// SQL, so they run on any provider that takes @name parameters. The parameter lists follow
    /// the column order of AcAssetDS.AcMastDataTable, which is the order in which Insert (86
    /// parameters) and Update (204 parameters) fill them.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class AcMastTableAdapter : global::System.ComponentModel.Component {

        private DbDataAdapter _adapter;

        private DbConnection _connection;

        /// <summary>The data adapter whose InsertCommand and UpdateCommand Insert and Update run; built on first use.</summary>
        public DbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// The connection the commands run on: a new connection of the provider on
        /// Common.Settings.connectionString; Insert and Update open it only if it is closed.
        /// </summary>
        public DbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
        }

        private void InitConnection() {
            this._connection = Common.Settings.providerFactory.CreateConnection();
            this._connection.ConnectionString = Common.Settings.connectionString;
        }

        private void InitAdapter() {
            DbProviderFactory factory = Common.Settings.providerFactory;
            DbDataAdapter adapter = factory.CreateDataAdapter();
            if ((adapter == null)) {
                throw new global::System.NotSupportedException("The provider factory creates no data adapter.");
            }
            AcAssetDS.AcMastDataTable table = new AcAssetDS.AcMastDataTable();
            DbCommand insert = this.CreateCommand(factory);
            DbCommand update = this.CreateCommand(factory);
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            StringBuilder sets = new StringBuilder();
            StringBuilder where = new StringBuilder();
            // First pass: the new values, one parameter per column, for both commands.
            foreach (DataColumn column in table.Columns) {
                string name = column.ColumnName;
                string separator = ((column.Ordinal == 0) ? "" : ", ");
                names.Append(separator).Append(name);
                values.Append(separator).Append("@").Append(name);
                sets.Append(separator).Append(name).Append(" = @").Append(name);
                AddParameter(insert, name, ToDbType(column.DataType, factory));
                AddParameter(update, name, ToDbType(column.DataType, factory));
            }
            // Second pass: the original values that find the row. A nullable column takes two
            // parameters, IsNull_X (1 when the original was null) and then Original_X, so that a
            // null original matches a null column.
            foreach (DataColumn column in table.Columns) {
                string name = column.ColumnName;
                if ((column.Ordinal != 0)) {
                    where.Append(" AND ");
                }
                if (column.AllowDBNull) {
                    where.Append("((@IsNull_").Append(name).Append(" = 1 AND ").Append(name).Append(" IS NULL) OR (")
                        .Append(name).Append(" = @Original_").Append(name).Append("))");
                    AddParameter(update, "IsNull_" + name, DbType.Int32);
                }
                else {
                    where.Append("(").Append(name).Append(" = @Original_").Append(name).Append(")");
                }
                AddParameter(update, "Original_" + name, ToDbType(column.DataType, factory));
            }
            insert.CommandText = "INSERT INTO AcMast (" + names + ") VALUES (" + values + ")";
            update.CommandText = "UPDATE AcMast SET " + sets + " WHERE (" + where + ")";
            adapter.InsertCommand = insert;
            adapter.UpdateCommand = update;
            this._adapter = adapter;
        }

        private DbCommand CreateCommand(DbProviderFactory factory) {
            DbCommand command = factory.CreateCommand();
            command.CommandType = CommandType.Text;
            command.Connection = this.Connection;
            return command;
        }

        private static void AddParameter(DbCommand command, string name, DbType type) {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@" + name;
            parameter.DbType = type;
            command.Parameters.Add(parameter);
        }

        private static DbType ToDbType(global::System.Type type, DbProviderFactory factory) {
            if ((type == typeof(int))) {
                return DbType.Int32;
            }
            if ((type == typeof(short))) {
                return DbType.Int16;
            }
            if ((type == typeof(decimal))) {
                return DbType.Decimal;
            }
            if ((type == typeof(global::System.DateTime))) {
                // SQL Server's datetime columns match a value read from them only when it comes
                // back as a datetime (DbType.DateTime); other providers get DbType.DateTime2, a
                // date and time without zone (Npgsql takes DbType.DateTime as timestamptz).
                return ((factory is global::System.Data.SqlClient.SqlClientFactory) ? DbType.DateTime : DbType.DateTime2);
            }
            return DbType.String;
        }
    }
}
