/*
 * Pages salesperson–customer link rows. A null SALESMANREF or CLIENTREF skips that test, so either
 * side can be queried alone.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class SLSCLRELRepository(Database database, short firmaNo) : Repository<LG_FFF_SLSCLREL>(database, firmaNo)
    {
        public SayfaListe<LG_FFF_SLSCLREL> Bul(SatisElemaniCariSayfaFiltre filtre)
            => SayfaBul(filtre, "(@SALESMANREF IS NULL OR SALESMANREF = @SALESMANREF) AND (@CLIENTREF IS NULL OR CLIENTREF = @CLIENTREF)");
    }
}
