namespace SOLRETOR.Logo.Reports
{
    /// <summary>
    /// A stock line of an item or a service; amount and price in the item's main unit.
    /// </summary>
    public class StokSatiriRM
    {
        internal int Hesap { get; set; }

        internal int INVOICEREF { get; set; }

        public string StokKodu { get; set; }

        public string StokAdi { get; set; }

        public double Miktar { get; set; }

        public double Fiyat { get; set; }

        public double Tutar { get; set; }
    }
}
