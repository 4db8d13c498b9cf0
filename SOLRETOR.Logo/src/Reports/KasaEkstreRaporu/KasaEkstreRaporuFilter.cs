/*
 * Report filter that adds an optional CARDREF to RaporFilter.
 */
namespace SOLRETOR.Logo.Reports.KasaEkstreRaporu
{
    public class KasaEkstreRaporuFilter : RaporFilter
    {
        public int? CARDREF { get; set; }
    }
}
