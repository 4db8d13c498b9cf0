/*
 * Hands the lines that KasaSatirlari reads to Yuruyen and returns its list.
 */
namespace SOLRETOR.Logo.Reports.KasaEkstreRaporu
{
    public class KasaEkstreRaporuProvider(PeriodContext context) : RaporProvider<KasaEkstreRaporuFilter>(context)
    {
        public List<KasaEkstreRaporuRM> GetReport() => Yuruyen(KasaSatirlari());
    }
}
