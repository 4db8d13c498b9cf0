/*
 * Summarises the client statement per client: Yuruyen movements are grouped by CariKodu and
 * CariUnvani, and their Borc and Alacak values are summed. For example, two rows with Borc 100 and
 * 50 give a Borc of 150.
 */
using SOLRETOR.Logo.Reports.CariEkstreRaporu;

namespace SOLRETOR.Logo.Reports.CariOzetRaporu
{
    public class CariOzetRaporuProvider(PeriodContext context) : RaporProvider<CariOzetRaporuFilter>(context)
    {
        public List<CariOzetRaporuRM> GetReport()
            => Yuruyen(CariHareketleri<CariEkstreRaporuRM>()).GroupBy(x => (x.CariKodu, x.CariUnvani))
                .Select(g => new CariOzetRaporuRM { CariKodu = g.Key.CariKodu, CariUnvani = g.Key.CariUnvani, Borc = g.Sum(x => x.Borc), Alacak = g.Sum(x => x.Alacak) })
                .ToList();
    }
}
