using SOLRETOR.Logo.Repositories;
using SOLRETOR.Logo.Services;

namespace SOLRETOR.Logo
{
    public class FirmContext
    {
        public Database Database { get; }

        public short FirmaNo { get; }

        public FirmServices Services => new(this);

        public FirmContext(Database database, short firmaNo)
        {
            Database = database;
            FirmaNo = firmaNo;
        }

        public PeriodContext GetPeriodContext(short donemNo) => new PeriodContext(Database, FirmaNo, donemNo);

        public SPECODESRepository SPECODES => new(Database, FirmaNo);
    }
}
