/*
 * Client statement filter that adds a nullable CLIENTREF to RaporFilter.
 */
namespace SOLRETOR.Logo.Reports.CariEkstreRaporu
{
    public class CariEkstreRaporuFilter : RaporFilter
    {
        public int? CLIENTREF { get; set; }
    }
}
