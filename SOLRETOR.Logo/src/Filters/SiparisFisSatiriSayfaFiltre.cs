/*
 * Order-line page filter with nullable ORDFICHEREF, CLIENTREF and STOCKREF, plus SayfaFiltre
 * paging.
 */
namespace SOLRETOR.Logo.Filters
{
    public class SiparisFisSatiriSayfaFiltre : SayfaFiltre
    {
        public int? ORDFICHEREF { get; set; }

        public int? CLIENTREF { get; set; }

        public int? STOCKREF { get; set; }
    }
}
