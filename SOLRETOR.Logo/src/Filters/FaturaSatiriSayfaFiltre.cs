/*
 * Invoice-line page filter: adds nullable INVOICEREF, CLIENTREF and STOCKREF plus BaslangicTarihi
 * and BitisTarihi dates to SayfaFiltre.
 */
namespace SOLRETOR.Logo.Filters
{
    public class FaturaSatiriSayfaFiltre : SayfaFiltre
    {
        public int? INVOICEREF { get; set; }

        public int? CLIENTREF { get; set; }

        public int? STOCKREF { get; set; }

        public DateTime? BaslangicTarihi { get; set; }

        public DateTime? BitisTarihi { get; set; }
    }
}
