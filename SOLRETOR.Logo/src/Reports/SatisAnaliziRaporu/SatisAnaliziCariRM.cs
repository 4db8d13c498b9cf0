/*
 * One customer's row in the sales analysis: its invoice count and summed Tutar.
 */
namespace SOLRETOR.Logo.Reports.SatisAnaliziRaporu
{
    public class SatisAnaliziCariRM
    {
        public string CariKodu { get; set; }

        public string CariUnvani { get; set; }

        public int FaturaSayisi { get; set; }

        public double Tutar { get; set; }
    }
}
