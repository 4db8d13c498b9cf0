/*
 * Page filter for STCOMPLN rows with nullable ITEMREF and STOCKREF conditions.
 */
namespace SOLRETOR.Logo.Filters
{
    public class MalzemeKarmaKoliSayfaFiltre : SayfaFiltre
    {
        public int? ITEMREF { get; set; }

        public int? STOCKREF { get; set; }
    }
}
