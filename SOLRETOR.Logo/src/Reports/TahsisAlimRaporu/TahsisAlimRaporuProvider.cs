using static SOLRETOR.Logo.Sabitler;

namespace SOLRETOR.Logo.Reports.TahsisAlimRaporu
{
    public class TahsisAlimRaporuProvider(PeriodContext context) : RaporProvider<TahsisAlimRaporuFilter>(context)
    {
        public List<TahsisAlimRaporuRM> GetAlimlar() => Alimlar<TahsisAlimRaporuRM>();

        /// <summary>
        /// The latest purchase line of each item.
        /// </summary>
        public List<TahsisSonAlimRaporuRM> GetSonAlimlar() => Alimlar<TahsisSonAlimRaporuRM>().GroupBy(x => x.Hesap).Select(g => g.Last()).ToList();

        private List<T> Alimlar<T>()
        {
            var parametreler = new Dictionary<string, object> { ["SatinAlma"] = StokHareketTuru.SatinAlma };
            return StokSatirlari<T>($"L.LINETYPE = @Malzeme AND L.TRCODE = @SatinAlma AND {TarihAraligi("L.DATE_")}"
                + Icinde("L.STOCKREF", "Stok", Filter.MalzemeIdleri, parametreler) + Icinde("L.SOURCEINDEX", "Ambar", Filter.AmbarNolari, parametreler),
                parametreler);
        }

        /// <summary>
        /// The column's condition to be one of the values, each its own parameter (PostgreSQL
        /// would take a list as one array parameter); none when the list is empty.
        /// </summary>
        private static string Icinde<TDeger>(string kolon, string ad, List<TDeger> degerler, Dictionary<string, object> parametreler)
        {
            if (degerler == null || degerler.Count == 0)
            {
                return "";
            }
            var adlar = degerler.Select((x, i) => { parametreler[$"{ad}{i}"] = x; return $"@{ad}{i}"; }).ToList();
            return $" AND {kolon} IN ({string.Join(", ", adlar)})";
        }
    }
}
