/*
 * Reads material lines for the optional STOCKREF dated up to Bitis, with no lower date bound, and
 * passes them to Yuruyen.
 */
namespace SOLRETOR.Logo.Reports.MalzemeEkstreRaporu
{
    public class MalzemeEkstreRaporuProvider(PeriodContext context) : RaporProvider<MalzemeEkstreRaporuFilter>(context)
    {
        public List<MalzemeEkstreRaporuRM> GetReport()
            => Yuruyen(StokSatirlari<MalzemeEkstreRaporuRM>($"L.LINETYPE = @Malzeme AND {Esit("L.STOCKREF", "STOCKREF")} AND {Bitis("L.DATE_")}"));
    }
}
