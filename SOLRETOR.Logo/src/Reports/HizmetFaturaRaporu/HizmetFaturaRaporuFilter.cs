/*
 * Report filter that adds an optional CLIENTREF and STOCKREF to RaporFilter.
 */
namespace SOLRETOR.Logo.Reports.HizmetFaturaRaporu
{
    public class HizmetFaturaRaporuFilter : RaporFilter
    {
        public int? CLIENTREF { get; set; }

        public int? STOCKREF { get; set; }
    }
}
