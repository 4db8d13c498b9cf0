namespace SOLRETOR.Logo.Reports.SatisAnaliziRaporu
{
    /// <summary>
    /// The sales invoices of the range: their count and total, per customer and per item.
    /// </summary>
    public class SatisAnaliziRaporuRM
    {
        public int FaturaSayisi { get; set; }

        public double Tutar { get; set; }

        public List<SatisAnaliziCariRM> Cariler { get; set; }

        public List<SatisAnaliziMalzemeRM> Malzemeler { get; set; }
    }
}
