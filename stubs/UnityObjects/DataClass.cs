// Stands in for the object server's data object behind Data: one slip of a header table, read by
// its LOGICALREF and re-saved by stamping CAPIBLOCK_MODIFIEDDATE; a slip with no lines is refused.
using Npgsql;

namespace UnityObjects
{
    public class DataClass(NpgsqlConnection connection, string table, string lineTable, string lineKey) : Data
    {
        private int _reference;
        private readonly ValidateErrorsClass _validateErrors = new();

        public int ErrorCode { get; private set; }

        public string ErrorDesc { get; private set; } = string.Empty;

        public ValidateErrors ValidateErrors => _validateErrors;

        public bool Read(int dataReference)
        {
            _reference = dataReference;
            if (UnityApplicationClass.Run(connection, $"SELECT COUNT(*) FROM {table} WHERE LOGICALREF = $1", dataReference) > 0)
                return true;
            ErrorCode = 1;
            ErrorDesc = $"Record {dataReference} of {table} not found.";
            return false;
        }

        public bool Post()
        {
            if (UnityApplicationClass.Run(connection, $"SELECT COUNT(*) FROM {lineTable} WHERE {lineKey} = $1", _reference) == 0)
            {
                ErrorCode = 2;
                ErrorDesc = "Validation failed.";
                _validateErrors.Add(new ValidateErrorClass(1, "The slip has no lines", $"{table} {_reference}: no rows in {lineTable}."));
                return false;
            }
            UnityApplicationClass.Run(connection, $"UPDATE {table} SET CAPIBLOCK_MODIFIEDDATE = $1 WHERE LOGICALREF = $2", DateTime.Now, _reference);
            return true;
        }
    }
}
