// Stands in for the object server's COM class UnityApplicationClass: logs in against L_CAPIUSER and
// the firm's and period's tables of the database stand-in (ConnectionStrings__Logo).
using Npgsql;

namespace UnityObjects
{
    public class UnityApplicationClass : UnityApplication
    {
        private NpgsqlConnection _connection;
        private string _prefix;
        private int _lastError;
        private string _lastErrorString = string.Empty;

        public bool Login(string userName, string password, int firmNr, int periodNr)
        {
            _connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("ConnectionStrings__Logo"));
            _connection.Open();
            _prefix = $"LG_{firmNr:000}_{periodNr:00}_";
            const string tables = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE STARTS_WITH(TABLE_NAME, $1)";
            if (Run(_connection, "SELECT COUNT(*) FROM L_CAPIUSER WHERE NAME = $1 AND PASSWORD = $2", userName, password) == 0)
                return Fail(1, $"User {userName}: wrong user name or password.");
            if (Run(_connection, tables, $"lg_{firmNr:000}_") == 0)
                return Fail(2, $"Firm {firmNr} does not exist.");
            if (Run(_connection, tables, _prefix.ToLowerInvariant()) == 0)
                return Fail(3, $"Period {periodNr} of firm {firmNr} does not exist.");
            return true;
        }

        private bool Fail(int code, string message)
        {
            _lastError = code;
            _lastErrorString = message;
            return false;
        }

        public int GetLastError() => _lastError;

        public string GetLastErrorString() => _lastErrorString;

        public Data NewDataObject(DataObjectType dataType) => dataType switch
        {
            DataObjectType.doGLVoucher => new DataClass(_connection, _prefix + "EMFICHE", _prefix + "EMFLINE", "ACCFICHEREF"),
            DataObjectType.doPurchOrderSlip or DataObjectType.doSalesOrderSlip
                => new DataClass(_connection, _prefix + "ORFICHE", _prefix + "ORFLINE", "ORDFICHEREF"),
            DataObjectType.doDemandSlip => new DataClass(_connection, _prefix + "DEMANDFICHE", _prefix + "DEMANDLINE", "DEMANDFICHEREF"),
            _ => new DataClass(_connection, _prefix + "STFICHE", _prefix + "STLINE", "STFICHEREF"),
        };

        public void Disconnect()
        {
            _connection?.Dispose();
            _connection = null;
        }

        internal static long Run(NpgsqlConnection connection, string sql, params object[] values)
        {
            using var command = new NpgsqlCommand(sql, connection);
            foreach (var value in values)
                command.Parameters.Add(new NpgsqlParameter { Value = value });
            return Convert.ToInt64(command.ExecuteScalar());
        }
    }
}
