/*
 * Holds one order line flattened for listing, with its order, customer, item, and ordered, shipped
 * and remaining quantities.
 */
namespace SOLRETOR.Logo.Views
{
    /// <summary>
    /// An order line with its order, customer and item.
    /// </summary>
    public class SiparisFisSatiri
    {
        public int SiparisId { get; set; }

        public string SiparisNo { get; set; }

        public DateTime Tarih { get; set; }

        public int SatirNo { get; set; }

        public string CariKodu { get; set; }

        public string CariUnvani { get; set; }

        public string MalzemeKodu { get; set; }

        public string MalzemeAdi { get; set; }

        public double Miktar { get; set; }

        public double SevkEdilen { get; set; }

        /// <summary>
        /// In the tests, a line with 5 ordered and 1 shipped reads back as 4.
        /// </summary>
        public double Kalan { get; set; }
    }
}
