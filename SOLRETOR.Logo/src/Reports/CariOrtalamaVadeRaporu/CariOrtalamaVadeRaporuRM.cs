/*
 * Result row of the average-due-date report: CariKodu, CariUnvani, Bakiye and OrtalamaVade.
 */
namespace SOLRETOR.Logo.Reports.CariOrtalamaVadeRaporu
{
    public class CariOrtalamaVadeRaporuRM
    {
        public string CariKodu { get; set; }

        public string CariUnvani { get; set; }

        public double Bakiye { get; set; }

        public DateTime OrtalamaVade { get; set; }
    }
}
