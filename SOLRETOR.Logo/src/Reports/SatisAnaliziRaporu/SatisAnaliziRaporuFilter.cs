/*
 * Report filter that adds an optional CLIENTREF, matched against the invoice's CLIENTREF.
 */
namespace SOLRETOR.Logo.Reports.SatisAnaliziRaporu
{
    public class SatisAnaliziRaporuFilter : RaporFilter
    {
        public int? CLIENTREF { get; set; }
    }
}
