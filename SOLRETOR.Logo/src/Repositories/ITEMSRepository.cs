/*
 * Pages the firm's item cards by CODE prefix, NAME substring, and exact SPECODE and STGRPCODE.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class ITEMSRepository(Database database, short firmaNo) : Repository<LG_FFF_ITEMS>(database, firmaNo)
    {
        /// <summary>
        /// A CODE of AB matches AB01 but not XAB01, while NAME may match anywhere in the text.
        /// </summary>
        public SayfaListe<LG_FFF_ITEMS> Bul(MalzemeSayfaFiltre filtre)
            => SayfaBul(filtre, "(@CODE IS NULL OR CODE LIKE CONCAT(@CODE, '%')) AND (@NAME IS NULL OR NAME LIKE CONCAT('%', @NAME, '%')) " +
                "AND (@SPECODE IS NULL OR SPECODE = @SPECODE) AND (@STGRPCODE IS NULL OR STGRPCODE = @STGRPCODE)");
    }
}
