/*
 * Gives access to one firm's tables through a shared Database. Each repository property builds a
 * new repository bound to FirmaNo every time it is read. Repositories therefore keep no state
 * between reads, and all of them run on the same connection and inside any transaction that is
 * open. GetPeriodContext moves down to one period of the same firm, and Services wraps this
 * context. Nothing here opens the connection or starts a transaction; Database does that on first
 * use.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Repositories;
using SOLRETOR.Logo.Services;

namespace SOLRETOR.Logo
{
    public class FirmContext
    {
        public Database Database { get; }

        public short FirmaNo { get; }

        /// <summary>
        /// Each read returns a new FirmServices bound to this context; keep the result if several
        /// calls must use the same instance.
        /// </summary>
        public FirmServices Services => new(this);

        public FirmContext(Database database, short firmaNo)
        {
            Database = database;
            FirmaNo = firmaNo;
        }

        public PeriodContext GetPeriodContext(short donemNo) => new PeriodContext(Database, FirmaNo, donemNo);

        public SPECODESRepository SPECODES => new(Database, FirmaNo);

        public CLCARDRepository CLCARD => new(Database, FirmaNo);

        /// <summary>
        /// The extra-field repositories receive a full table name that TabloAdi.Al builds from the
        /// pattern and FirmaNo, not the firm number itself.
        /// </summary>
        public EkAlanRepository XT1015 => new(Database, TabloAdi.Al("LG_XT1015_FFF", FirmaNo));

        public SHIPINFORepository SHIPINFO => new(Database, FirmaNo);

        public ITEMSRepository ITEMS => new(Database, FirmaNo);

        public ITMUNITARepository ITMUNITA => new(Database, FirmaNo);

        public EkAlanRepository XT1001 => new(Database, TabloAdi.Al("LG_XT1001_FFF", FirmaNo));

        public CHARASGNRepository CHARASGN => new(Database, FirmaNo);

        public PRCLISTRepository PRCLIST => new(Database, FirmaNo);

        public FiltreliRepository<LG_FFF_STCOMPLN, MalzemeKarmaKoliSayfaFiltre> STCOMPLN => new(Database, FirmaNo);

        public FiltreliRepository<LG_FFF_VARIANT, VaryantSayfaFiltre> VARIANT => new(Database, FirmaNo);

        public SLSCLRELRepository SLSCLREL => new(Database, FirmaNo);

        public Repository<LG_FFF_BNCARD> BNCARD => new(Database, FirmaNo);

        public BANKACCRepository BANKACC => new(Database, FirmaNo);

        public UNITBARCODERepository UNITBARCODE => new(Database, FirmaNo);

        public Repository<LG_FFF_UNITSETF> UNITSETF => new(Database, FirmaNo);

        public Repository<LG_FFF_UNITSETL> UNITSETL => new(Database, FirmaNo);

        public Repository<LG_FFF_MARK> MARK => new(Database, FirmaNo);

        /// <summary>
        /// The third argument names each model's name column: EMCENTER and SRVCARD have
        /// DEFINITION_, while PROJECT and KSCARD have NAME.
        /// </summary>
        public KodAdRepository<LG_FFF_EMCENTER> EMCENTER => new(Database, FirmaNo, "DEFINITION_");

        public PAYPLANSRepository PAYPLANS => new(Database, FirmaNo);

        public CHARSETRepository CHARSET => new(Database, FirmaNo);

        public KodAdRepository<LG_FFF_PROJECT> PROJECT => new(Database, FirmaNo, "NAME");

        public Repository<LG_FFF_SECTORMAIN> SECTORMAIN => new(Database, FirmaNo);

        public Repository<LG_FFF_SECTORSUB> SECTORSUB => new(Database, FirmaNo);

        public KodAdRepository<LG_FFF_KSCARD> KSCARD => new(Database, FirmaNo, "NAME");

        public KodAdRepository<LG_FFF_SRVCARD> SRVCARD => new(Database, FirmaNo, "DEFINITION_");
    }
}
