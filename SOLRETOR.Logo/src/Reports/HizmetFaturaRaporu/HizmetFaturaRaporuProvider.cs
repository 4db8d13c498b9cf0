/*
 * Reads service invoice lines: LINETYPE Hizmet, a nonzero INVOICEREF, the optional customer and
 * stock references, and a line date within TarihAraligi.
 */
namespace SOLRETOR.Logo.Reports.HizmetFaturaRaporu
{
    public class HizmetFaturaRaporuProvider(PeriodContext context) : RaporProvider<HizmetFaturaRaporuFilter>(context)
    {
        public List<HizmetFaturaRaporuRM> GetReport()
            => StokSatirlari<HizmetFaturaRaporuRM>($"L.LINETYPE = @Hizmet AND L.INVOICEREF <> 0 AND {Esit("L.CLIENTREF", "CLIENTREF")} AND {Esit("L.STOCKREF", "STOCKREF")} AND {TarihAraligi("L.DATE_")}");
    }
}
