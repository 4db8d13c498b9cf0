/*
 * Builds the sales analysis from retail and wholesale invoices that meet one condition. Invoice
 * headers give the overall count, the total and the per-customer rows. Material lines under the
 * same kosul give the per-item rows.
 */
using static SOLRETOR.Logo.Sabitler;

namespace SOLRETOR.Logo.Reports.SatisAnaliziRaporu
{
    public class SatisAnaliziRaporuProvider(PeriodContext context) : RaporProvider<SatisAnaliziRaporuFilter>(context)
    {
        private static readonly object Satislar = new { FaturaTuru.PerakendeSatis, FaturaTuru.ToptanSatis };

        public SatisAnaliziRaporuRM GetReport()
        {
            string kosul = $"F.TRCODE IN (@PerakendeSatis, @ToptanSatis) AND {Esit("F.CLIENTREF", "CLIENTREF")} AND {TarihAraligi("F.DATE_")}";
            var faturalar = Sorgu<SatisAnaliziCariRM>("SELECT C.CODE CariKodu, C.DEFINITION_ CariUnvani, 1 FaturaSayisi, F.NETTOTAL Tutar"
                + $" FROM LG_FFF_PP_INVOICE F JOIN LG_FFF_CLCARD C ON C.LOGICALREF = F.CLIENTREF WHERE {kosul}", Satislar);
            var satirlar = StokSatirlari<SatisAnaliziMalzemeRM>($"L.LINETYPE = @Malzeme AND {kosul}", Satislar);
            // Invoices of 100 and 200 for one customer and 50 for another give FaturaSayisi 3 and
            // Tutar 350, with customer rows of 2/300 and 1/50.
            return new SatisAnaliziRaporuRM
            {
                FaturaSayisi = faturalar.Count,
                Tutar = faturalar.Sum(x => x.Tutar),
                Cariler = faturalar.GroupBy(x => (x.CariKodu, x.CariUnvani))
                    .Select(g => new SatisAnaliziCariRM { CariKodu = g.Key.CariKodu, CariUnvani = g.Key.CariUnvani, FaturaSayisi = g.Count(), Tutar = g.Sum(x => x.Tutar) }).ToList(),
                Malzemeler = satirlar.GroupBy(x => (x.StokKodu, x.StokAdi))
                    .Select(g => new SatisAnaliziMalzemeRM { StokKodu = g.Key.StokKodu, StokAdi = g.Key.StokAdi, Miktar = g.Sum(x => x.Miktar), Tutar = g.Sum(x => x.Tutar) }).ToList()
            };
        }
    }
}
