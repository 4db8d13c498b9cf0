/*
 * Wraps one ADO.NET connection and at most one open transaction. The connection string decides
 * whether it is SQL Server or PostgreSQL. Every query helper goes through Logla, which opens the
 * connection on first use and reports the SQL text; Dapper then runs the statement inside the
 * current transaction, if there is one. Transaction calls nest by joining an open transaction, so
 * only the outermost call commits or rolls back.
 */
using System.Data;
using Dapper;
using Microsoft.Data.SqlClient;
using Npgsql;

namespace SOLRETOR.Logo
{
    /// <summary>
    /// The one connection and open transaction of a LogoContext; every repository and service of
    /// that context runs its statements here.
    /// </summary>
    public class Database : IDisposable
    {
        private readonly IDbConnection _connection;
        /// <summary>
        /// This is null when no transaction is open; every helper passes it to Dapper, so
        /// statements join it automatically.
        /// </summary>
        private IDbTransaction _transaction;
        private Action<string> _logAction;

        public bool PostgreSql { get; }

        public bool TransactionAcik => _transaction != null;

        public Database(string connectionString)
        {
            // "Host=" is the Npgsql keyword. A string such as "Host=db;Database=x" selects
            // PostgreSQL, while "Server=db;Database=x" has no Host= and selects SqlConnection.
            PostgreSql = connectionString.Contains("Host=", StringComparison.OrdinalIgnoreCase);
            _connection = PostgreSql ? new NpgsqlConnection(connectionString) : new SqlConnection(connectionString);
        }

        public void UseLogAction(Action<string> logAction) => _logAction = logAction;

        public void BeginTransaction()
        {
            // ADO.NET can only begin a transaction on an open connection, so the connection is
            // opened first.
            Ac();
            _transaction = _connection.BeginTransaction();
        }

        /// <summary>
        /// This needs BeginTransaction to have run first, because _transaction is not checked here.
        /// </summary>
        public void CommitTransaction() => _transaction.Commit();

        public void RollbackTransaction() => _transaction?.Rollback();

        public void EndTransaction()
        {
            // Clearing the field makes TransactionAcik false again, so the next Transaction call
            // starts a fresh transaction.
            _transaction?.Dispose();
            _transaction = null;
        }

        /// <summary>
        /// Runs the action in a transaction of its own, or in the caller's when one is open.
        /// </summary>
        public void Transaction(Action action)
        {
            // A nested call only runs the action. If that action throws, the exception reaches the
            // outer call, which rolls back all the work.
            if (TransactionAcik)
            {
                action();
                return;
            }
            try
            {
                BeginTransaction();
                action();
                CommitTransaction();
            }
            catch
            {
                // The original exception is rethrown after the rollback, so callers see the real
                // failure.
                RollbackTransaction();
                throw;
            }
            finally
            {
                EndTransaction();
            }
        }

        public List<T> Query<T>(string sql, object param = null)
            => _connection.Query<T>(Logla(sql), param, _transaction).ToList();

        public T QueryFirstOrDefault<T>(string sql, object param = null)
            => _connection.QueryFirstOrDefault<T>(Logla(sql), param, _transaction);

        public T ExecuteScalar<T>(string sql, object param = null)
            => _connection.ExecuteScalar<T>(Logla(sql), param, _transaction);

        public int Execute(string sql, object param = null)
            => _connection.Execute(Logla(sql), param, _transaction);

        public DataTable QueryTable(string sql, object param = null)
        {
            var table = new DataTable();
            // DataTable.Load reads the reader to the end and closes it, leaving the connection
            // free for the next statement.
            table.Load(_connection.ExecuteReader(Logla(sql), param, _transaction));
            return table;
        }

        /// <summary>
        /// Inserts one row and gives back its LOGICALREF.
        /// </summary>
        public int Insert(string tablo, IEnumerable<string> kolonlar, object param)
        {
            // Each column becomes a parameter with the same name, so param must expose matching
            // members. For example, ["CODE","NAME"] on SQL Server gives "INSERT INTO T (CODE,
            // NAME) OUTPUT INSERTED.LOGICALREF VALUES (@CODE, @NAME)".
            var liste = string.Join(", ", kolonlar);
            var degerler = string.Join(", ", kolonlar.Select(x => "@" + x));
            var sql = PostgreSql
                ? $"INSERT INTO {tablo} ({liste}) VALUES ({degerler}) RETURNING LOGICALREF"
                : $"INSERT INTO {tablo} ({liste}) OUTPUT INSERTED.LOGICALREF VALUES ({degerler})";
            return ExecuteScalar<int>(sql, param);
        }

        private string Logla(string sql)
        {
            // Every helper goes through this method, so callers never open the connection
            // themselves.
            Ac();
            _logAction?.Invoke(sql);
            return sql;
        }

        private void Ac()
        {
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }
        }

        /// <summary>
        /// LogoContext.Dispose calls this method, ending the connection that all of that context's
        /// firm and period contexts shared.
        /// </summary>
        public void Dispose() => _connection.Dispose();
    }
}
