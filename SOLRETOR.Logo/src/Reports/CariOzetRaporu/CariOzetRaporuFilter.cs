/*
 * Client summary filter that adds a nullable CLIENTREF to RaporFilter.
 */
namespace SOLRETOR.Logo.Reports.CariOzetRaporu
{
    public class CariOzetRaporuFilter : RaporFilter
    {
        public int? CLIENTREF { get; set; }
    }
}
