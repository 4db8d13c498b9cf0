namespace SOLRETOR.Logo.Reports.KasaToplamRaporu
{
    public class KasaToplamRaporuProvider(PeriodContext context) : RaporProvider<KasaToplamRaporuFilter>(context)
    {
        /// <summary>
        /// Per cash box with lines up to the end date: the balance before the range, and the money in
        /// and out within it.
        /// </summary>
        public List<KasaToplamRaporuRM> GetReport()
            => KasaSatirlari().GroupBy(x => (x.KasaKodu, x.KasaAdi)).Select(g => new KasaToplamRaporuRM
            {
                KasaKodu = g.Key.KasaKodu,
                KasaAdi = g.Key.KasaAdi,
                AcilisBakiyesi = g.Where(x => !Aralikta(x)).Sum(x => x.Fark),
                Giris = g.Where(Aralikta).Sum(x => x.Giris),
                Cikis = g.Where(Aralikta).Sum(x => x.Cikis)
            }).ToList();
    }
}
