/*
 * Detailed client statement filter that adds a nullable CLIENTREF to RaporFilter.
 */
namespace SOLRETOR.Logo.Reports.CariDetayEkstreRaporu
{
    public class CariDetayEkstreRaporuFilter : RaporFilter
    {
        public int? CLIENTREF { get; set; }
    }
}
