/*
 * Pages the firm's shipping addresses by exact CLIENTREF and a CODE substring, or lists all
 * addresses of one customer.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class SHIPINFORepository(Database database, short firmaNo) : DamgaliRepository<LG_FFF_SHIPINFO>(database, firmaNo)
    {
        public SayfaListe<LG_FFF_SHIPINFO> Bul(SevkiyatAdresiSayfaFiltre filtre)
            => SayfaBul(filtre, "(@CLIENTREF IS NULL OR CLIENTREF = @CLIENTREF) AND (@CODE IS NULL OR CODE LIKE CONCAT('%', @CODE, '%'))");

        /// <summary>
        /// Not paged: returns every address of the customer, ordered by LOGICALREF.
        /// </summary>
        public List<LG_FFF_SHIPINFO> CariKartIdIleBul(int cariKartId)
            => Listele("CLIENTREF = @cariKartId", new { cariKartId });
    }
}
