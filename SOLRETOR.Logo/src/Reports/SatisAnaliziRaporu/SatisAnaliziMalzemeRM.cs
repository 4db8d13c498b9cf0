/*
 * One item's row in the sales analysis: its Miktar and Tutar summed over the matching lines.
 */
namespace SOLRETOR.Logo.Reports.SatisAnaliziRaporu
{
    public class SatisAnaliziMalzemeRM
    {
        public string StokKodu { get; set; }

        public string StokAdi { get; set; }

        public double Miktar { get; set; }

        public double Tutar { get; set; }
    }
}
