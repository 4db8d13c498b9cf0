/*
 * Demand-line page filter with nullable DEMANDFICHEREF and ITEMREF conditions.
 */
namespace SOLRETOR.Logo.Filters
{
    public class TalepFisSatiriSayfaFiltre : SayfaFiltre
    {
        public int? DEMANDFICHEREF { get; set; }

        public int? ITEMREF { get; set; }
    }
}
