namespace SOLRETOR.Logo.Views
{
    /// <summary>
    /// A demand line with its slip and item.
    /// </summary>
    public class TalepFisSatiri
    {
        public int TalepFisId { get; set; }

        public string TalepFisNo { get; set; }

        public DateTime Tarih { get; set; }

        public string MalzemeKodu { get; set; }

        public string MalzemeAdi { get; set; }

        public double Miktar { get; set; }
    }
}
