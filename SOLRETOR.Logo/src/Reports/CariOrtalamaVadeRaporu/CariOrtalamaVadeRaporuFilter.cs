/*
 * Average-due-date report filter that adds a nullable CLIENTREF to RaporFilter.
 */
namespace SOLRETOR.Logo.Reports.CariOrtalamaVadeRaporu
{
    public class CariOrtalamaVadeRaporuFilter : RaporFilter
    {
        public int? CLIENTREF { get; set; }
    }
}
