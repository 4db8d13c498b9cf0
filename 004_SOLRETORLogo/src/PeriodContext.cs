using SOLRETOR.Logo.Repositories;
using SOLRETOR.Logo.Services;

namespace SOLRETOR.Logo
{
    public class PeriodContext
    {
        public Database Database { get; }

        public short FirmaNo { get; }

        public short DonemNo { get; }

        public FirmContext FirmContext => new(Database, FirmaNo);

        public PeriodServices Services => new(this);

        public PeriodContext(Database database, short firmaNo, short donemNo)
        {
            Database = database;
            FirmaNo = firmaNo;
            DonemNo = donemNo;
        }

        public CLRNUMSRepository CLRNUMS => new(Database, FirmaNo, DonemNo);
    }
}
