/*
 * Project page filter matching on CODE and NAME, plus SayfaFiltre paging.
 */
namespace SOLRETOR.Logo.Filters
{
    public class ProjeSayfaFiltre : SayfaFiltre
    {
        public string CODE { get; set; }

        public string NAME { get; set; }
    }
}
