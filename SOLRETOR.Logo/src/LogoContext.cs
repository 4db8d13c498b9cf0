/*
 * Owns the Database that every firm and period context taken from it shares, so they all use one
 * connection and one transaction. Disposing this context disposes that connection. The system-wide
 * repositories are rebuilt each time they are read.
 */
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Repositories;

namespace SOLRETOR.Logo
{
    /// <summary>
    /// One per request: the system-wide tables, and the firm contexts that share its Database.
    /// </summary>
    public class LogoContext : IDisposable
    {
        public Database Database { get; }

        public LogoContext(string connectionString)
        {
            Database = new Database(connectionString);
        }

        public void UseLogAction(Action<string> logAction) => Database.UseLogAction(logAction);

        /// <summary>
        /// Each call returns a new FirmContext, but they all share this Database.
        /// </summary>
        public FirmContext GetFirmContext(short firmaNo) => new FirmContext(Database, firmaNo);

        public CAPIUSERRepository CAPIUSER => new(Database);

        /// <summary>
        /// SLSMAN passes 0 as the firm number, and DEFINITION_ is LG_SLSMAN's name column.
        /// </summary>
        public KodAdRepository<LG_SLSMAN> SLSMAN => new(Database, 0, "DEFINITION_");

        public FirmaNoRepository<L_CAPIWHOUSE> CAPIWHOUSE => new(Database);

        public FirmaNoRepository<L_CAPIDIV> CAPIDIV => new(Database);

        public DAILYEXCHANGESRepository DAILYEXCHANGES => new(Database);

        public void Dispose() => Database.Dispose();
    }
}
