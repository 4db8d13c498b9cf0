namespace SOLRETOR.Logo.Views
{
    /// <summary>
    /// An invoice line with its invoice, customer and item or service.
    /// </summary>
    public class FaturaSatiri
    {
        public int FaturaId { get; set; }

        public string FaturaNo { get; set; }

        public DateTime Tarih { get; set; }

        public string CariKodu { get; set; }

        public string CariUnvani { get; set; }

        public string StokKodu { get; set; }

        public string StokAdi { get; set; }

        public double Miktar { get; set; }

        public double Fiyat { get; set; }

        public double Tutar { get; set; }
    }
}
