/*
 * Per-Kasa totals row whose KapanisBakiyesi is computed, not stored: AcilisBakiyesi 100, Giris 50
 * and Cikis 30 give 120.
 */
namespace SOLRETOR.Logo.Reports.KasaToplamRaporu
{
    public class KasaToplamRaporuRM
    {
        public string KasaKodu { get; set; }

        public string KasaAdi { get; set; }

        public double AcilisBakiyesi { get; set; }

        public double Giris { get; set; }

        public double Cikis { get; set; }

        public double KapanisBakiyesi => AcilisBakiyesi + Giris - Cikis;
    }
}
