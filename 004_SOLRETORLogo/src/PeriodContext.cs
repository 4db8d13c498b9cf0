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

        public Repositories.FiltreliRepository<Models.LV_FFF_PP_GNTOTST, Filters.MalzemeStokSayfaFiltre> GNTOTST => new(Database, FirmaNo, DonemNo, "STOCKREF, INVENNO");
    }
}
