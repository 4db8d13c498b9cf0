/*
 * Cost-centre page filter matching on CODE and DEFINITION_, plus SayfaFiltre paging.
 */
namespace SOLRETOR.Logo.Filters
{
    public class MasrafMerkeziSayfaFiltre : SayfaFiltre
    {
        public string CODE { get; set; }

        public string DEFINITION_ { get; set; }
    }
}
