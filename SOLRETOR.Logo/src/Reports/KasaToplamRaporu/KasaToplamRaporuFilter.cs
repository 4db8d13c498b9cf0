/*
 * Report filter that adds an optional CARDREF to RaporFilter.
 */
namespace SOLRETOR.Logo.Reports.KasaToplamRaporu
{
    public class KasaToplamRaporuFilter : RaporFilter
    {
        public int? CARDREF { get; set; }
    }
}
