using SOLRETOR.Logo.Reports.CariEkstreRaporu;

namespace SOLRETOR.Logo.Reports.CariOrtalamaVadeRaporu
{
    public class CariOrtalamaVadeRaporuProvider(PeriodContext context) : RaporProvider<CariOrtalamaVadeRaporuFilter>(context)
    {
        /// <summary>
        /// Per customer, its balance at the end of the range and the date of its movements in the
        /// range weighted by their amounts, to the nearest day.
        /// </summary>
        public List<CariOrtalamaVadeRaporuRM> GetReport()
            => Yuruyen(CariHareketleri<CariEkstreRaporuRM>()).Where(x => x.Borc + x.Alacak != 0).GroupBy(x => (x.CariKodu, x.CariUnvani))
                .Select(g => new CariOrtalamaVadeRaporuRM
                {
                    CariKodu = g.Key.CariKodu,
                    CariUnvani = g.Key.CariUnvani,
                    Bakiye = g.Last().Bakiye,
                    OrtalamaVade = DateTime.MinValue.AddDays(Math.Round(g.Sum(x => (x.Borc + x.Alacak) * (x.Tarih - DateTime.MinValue).TotalDays) / g.Sum(x => x.Borc + x.Alacak)))
                }).ToList();
    }
}
