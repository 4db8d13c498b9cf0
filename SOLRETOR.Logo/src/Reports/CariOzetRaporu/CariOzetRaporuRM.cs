/*
 * Customer summary row whose Bakiye is computed on read as Borc minus Alacak: 500 and 200 give
 * 300.
 */
namespace SOLRETOR.Logo.Reports.CariOzetRaporu
{
    public class CariOzetRaporuRM
    {
        public string CariKodu { get; set; }

        public string CariUnvani { get; set; }

        public double Borc { get; set; }

        public double Alacak { get; set; }

        public double Bakiye => Borc - Alacak;
    }
}
