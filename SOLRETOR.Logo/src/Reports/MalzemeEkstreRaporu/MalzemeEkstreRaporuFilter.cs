/*
 * Report filter that adds an optional STOCKREF to RaporFilter.
 */
namespace SOLRETOR.Logo.Reports.MalzemeEkstreRaporu
{
    public class MalzemeEkstreRaporuFilter : RaporFilter
    {
        public int? STOCKREF { get; set; }
    }
}
