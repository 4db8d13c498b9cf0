/*
 * Reads the firm's LG_FFF_BANKACC rows, by BANKREF or through a filter.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class BANKACCRepository(Database database, short firmaNo) : Repository<LG_FFF_BANKACC>(database, firmaNo)
    {
        public List<LG_FFF_BANKACC> BankaIdIleBul(int bankaId) => Listele("BANKREF = @bankaId", new { bankaId });

        /// <summary>
        /// A null BANKREF or CODE drops its condition, so an empty filter lists every row.
        /// </summary>
        public List<LG_FFF_BANKACC> Bul(BankaHesabiFiltre filtre)
            => Listele("(@BANKREF IS NULL OR BANKREF = @BANKREF) AND (@CODE IS NULL OR CODE = @CODE)", filtre);
    }
}
