/*
 * Cash-card page filter matching on CODE and NAME, plus SayfaFiltre paging.
 */
namespace SOLRETOR.Logo.Filters
{
    public class KasaFiltre : SayfaFiltre
    {
        public string CODE { get; set; }

        public string NAME { get; set; }
    }
}
