/*
 * Period-level counterpart of FirmContext over the same Database. Each repository property builds
 * a new repository bound to FirmaNo and DonemNo on every read, so all of them share one connection
 * and any open transaction. FirmContext steps back up to the same firm, and Services wraps this
 * context.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Repositories;
using SOLRETOR.Logo.Services;

namespace SOLRETOR.Logo
{
    public class PeriodContext
    {
        public Database Database { get; }

        public short FirmaNo { get; }

        public short DonemNo { get; }

        /// <summary>
        /// Each read builds a new FirmContext for the same firm over this Database.
        /// </summary>
        public FirmContext FirmContext => new(Database, FirmaNo);

        public PeriodServices Services => new(this);

        public PeriodContext(Database database, short firmaNo, short donemNo)
        {
            Database = database;
            FirmaNo = firmaNo;
            DonemNo = donemNo;
        }

        public CLRNUMSRepository CLRNUMS => new(Database, FirmaNo, DonemNo);

        public CLFICHERepository CLFICHE => new(Database, FirmaNo, DonemNo);

        public Repository<LG_FFF_PP_CLFLINE> CLFLINE => new(Database, FirmaNo, DonemNo);

        public FisRepository<LG_FFF_PP_INVOICE> INVOICE => new(Database, FirmaNo, DonemNo);

        public STLINERepository STLINE => new(Database, FirmaNo, DonemNo);

        public Repository<LG_FFF_PP_KSLINES> KSLINES => new(Database, FirmaNo, DonemNo);

        public FisRepository<LG_FFF_PP_ORFICHE> ORFICHE => new(Database, FirmaNo, DonemNo);

        public ORFLINERepository ORFLINE => new(Database, FirmaNo, DonemNo);

        public DEMANDFICHERepository DEMANDFICHE => new(Database, FirmaNo, DonemNo);

        public DEMANDLINERepository DEMANDLINE => new(Database, FirmaNo, DonemNo);

        /// <summary>
        /// The extra argument lists STOCKREF and INVENNO, the same two fields
        /// MalzemeStokSayfaFiltre filters on.
        /// </summary>
        public FiltreliRepository<LV_FFF_PP_GNTOTST, MalzemeStokSayfaFiltre> GNTOTST => new(Database, FirmaNo, DonemNo, "STOCKREF, INVENNO");
    }
}
