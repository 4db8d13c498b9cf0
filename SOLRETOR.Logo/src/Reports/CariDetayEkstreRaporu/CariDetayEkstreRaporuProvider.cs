/*
 * Builds the detailed client statement. The movements come from CariHareketleri with Yuruyen
 * applied, and each one receives the stock lines whose INVOICEREF equals its FaturaId. Those lines
 * are limited by the same CLIENTREF and date range, and only lines with INVOICEREF not equal to 0
 * are included.
 */
namespace SOLRETOR.Logo.Reports.CariDetayEkstreRaporu
{
    public class CariDetayEkstreRaporuProvider(PeriodContext context) : RaporProvider<CariDetayEkstreRaporuFilter>(context)
    {
        public List<CariDetayEkstreRaporuRM> GetReport()
        {
            var hareketler = Yuruyen(CariHareketleri<CariDetayEkstreRaporuRM>());
            // A lookup returns an empty group for a missing key, so a movement with no matching
            // lines gets an empty list, never null.
            var satirlar = StokSatirlari<StokSatiriRM>($"L.INVOICEREF <> 0 AND {Esit("L.CLIENTREF", "CLIENTREF")} AND {TarihAraligi("L.DATE_")}").ToLookup(x => x.INVOICEREF);
            hareketler.ForEach(x => x.Satirlar = satirlar[x.FaturaId].ToList());
            return hareketler;
        }
    }
}
