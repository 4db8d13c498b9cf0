/*
 * Reads the period's LG_FFF_PP_CLRNUMS rows, either all of them or those of one CLCARDREF.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class CLRNUMSRepository(Database database, short firmaNo, short donemNo) : Repository<LG_FFF_PP_CLRNUMS>(database, firmaNo, donemNo)
    {
        public List<LG_FFF_PP_CLRNUMS> Bul(CariRiskBilgileriFiltre filtre)
            => Listele("(@CLCARDREF IS NULL OR CLCARDREF = @CLCARDREF)", filtre);

        /// <summary>
        /// Returns the customer's row with the lowest LOGICALREF, or null when there is none.
        /// </summary>
        public LG_FFF_PP_CLRNUMS CariIdIleBul(int cariId) => Bul(new() { CLCARDREF = cariId }).FirstOrDefault();
    }
}
