// SQL Server's stand-in for the tests and the example: PostgreSQL (through Npgsql) does the work.
// A command that keeps the T-SQL it is given and hands Npgsql the rewritten text when it runs.
using System.Data;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>
    /// Holds T-SQL in CommandText; ExecuteReader / ExecuteNonQuery / ExecuteScalar (and a data
    /// adapter's Fill or Update) run TSqlRewriter's PostgreSQL form. Parameters are Npgsql's own,
    /// so @name placeholders work as written; string values are sent untyped.
    /// </summary>
    public sealed class StandInCommand : DbCommand
    {
        private readonly NpgsqlCommand inner = new NpgsqlCommand();
        private StandInConnection connection;
        private StandInTransaction transaction;

        public override string CommandText { get; set; } = string.Empty;
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }

        protected override DbConnection DbConnection
        {
            get => connection;
            set { connection = (StandInConnection)value; inner.Connection = connection?.Inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get => transaction;
            set { transaction = (StandInTransaction)value; inner.Transaction = transaction?.Inner; }
        }

        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        protected override DbParameter CreateDbParameter() => new NpgsqlParameter();

        public override void Cancel() => inner.Cancel();
        public override void Prepare() => Ready().Prepare();
        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar() => Ready().ExecuteScalar();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior);

        // Text goes to PostgreSQL untyped, so it takes the type its place needs (citext keys compare
        // without case, '31/03/2025' fills a timestamp), as SQL Server converts a string parameter.
        private NpgsqlCommand Ready()
        {
            foreach (NpgsqlParameter p in inner.Parameters)
                if (p.Value is string) p.NpgsqlDbType = NpgsqlDbType.Unknown;
            inner.CommandText = CommandType == CommandType.Text ? TSqlRewriter.ToPostgres(CommandText) : CommandText;
            return inner;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
