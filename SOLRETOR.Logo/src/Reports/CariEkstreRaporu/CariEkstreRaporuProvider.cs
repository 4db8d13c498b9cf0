/*
 * Returns the client statement: CariHareketleri passed through Yuruyen with no further shaping.
 */
namespace SOLRETOR.Logo.Reports.CariEkstreRaporu
{
    public class CariEkstreRaporuProvider(PeriodContext context) : RaporProvider<CariEkstreRaporuFilter>(context)
    {
        public List<CariEkstreRaporuRM> GetReport() => Yuruyen(CariHareketleri<CariEkstreRaporuRM>());
    }
}
