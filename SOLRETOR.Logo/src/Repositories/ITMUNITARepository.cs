using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class ITMUNITARepository(Database database, short firmaNo)
        : FiltreliRepository<LG_FFF_ITMUNITA, MalzemeBirimSayfaFiltre>(database, firmaNo)
    {
        /// <summary>
        /// How many of the item's main unit make one of the unit birimId; 1 when the item has no such unit.
        /// </summary>
        public double AnaBirimCarpani(int malzemeId, int birimId)
        {
            var birim = Database.QueryFirstOrDefault<LG_FFF_ITMUNITA>(
                $"SELECT * FROM {TabloAdi} WHERE ITEMREF = @malzemeId AND UNITLINEREF = @birimId", new { malzemeId, birimId });
            return birim is null ? 1 : birim.CONVFACT1 / birim.CONVFACT2;
        }
    }
}
