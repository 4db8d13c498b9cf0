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

        public CLCARDRepository CLCARD => new(Database, FirmaNo);

        public EkAlanRepository XT1015 => new(Database, "LG_XT1015_" + FirmaNo.ToString("000"));

        public SHIPINFORepository SHIPINFO => new(Database, FirmaNo);
    }
}
