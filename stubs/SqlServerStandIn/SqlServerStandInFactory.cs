// SQL Server's stand-in for the tests and the example: PostgreSQL (through Npgsql) does the work.
// The factory, connection, transaction and data adapter that DataAccess.DataBase gets through
// Common.Settings.providerFactory; commands rewrite their T-SQL (see TSqlRewriter).
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>Creates the stand-in's connections, commands, parameters and data adapters.</summary>
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        private SqlServerStandInFactory() { }

        public override DbConnection CreateConnection() => new StandInConnection();
        public override DbCommand CreateCommand() => new StandInCommand();
        public override DbParameter CreateParameter() => new NpgsqlParameter();
        public override DbDataAdapter CreateDataAdapter() => new StandInDataAdapter();
    }

    /// <summary>A PostgreSQL connection (Npgsql connection string) whose commands speak T-SQL.</summary>
    public sealed class StandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();

        public override string ConnectionString
        {
            get => Inner.ConnectionString;
            set => Inner.ConnectionString = value;
        }
        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        protected override DbProviderFactory DbProviderFactory => SqlServerStandInFactory.Instance;

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            new StandInTransaction(this, Inner.BeginTransaction(isolationLevel));

        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A transaction of a StandInConnection; commands given it run inside it.</summary>
    public sealed class StandInTransaction : DbTransaction
    {
        internal readonly NpgsqlTransaction Inner;
        private readonly StandInConnection connection;

        internal StandInTransaction(StandInConnection connection, NpgsqlTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        protected override DbConnection DbConnection => connection;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Fills DataSets and DataTables (and updates them) through StandInCommands.</summary>
    public sealed class StandInDataAdapter : DbDataAdapter
    {
    }
}
