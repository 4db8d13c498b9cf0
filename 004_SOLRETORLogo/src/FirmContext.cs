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
        public ITEMSRepository ITEMS => new(Database, FirmaNo);

        public ITMUNITARepository ITMUNITA => new(Database, FirmaNo);

        public EkAlanRepository XT1001 => new(Database, $"LG_XT1001_{FirmaNo:000}");

        public CHARASGNRepository CHARASGN => new(Database, FirmaNo);

        public PRCLISTRepository PRCLIST => new(Database, FirmaNo);

        public FiltreliRepository<Models.LG_FFF_STCOMPLN, Filters.MalzemeKarmaKoliSayfaFiltre> STCOMPLN => new(Database, FirmaNo);

        public FiltreliRepository<Models.LG_FFF_VARIANT, Filters.VaryantSayfaFiltre> VARIANT => new(Database, FirmaNo);
    }
}
