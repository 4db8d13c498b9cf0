/*
 * Client shipping-address row. CLIENTREF links it to the client, and it holds CODE, NAME, ADDR1
 * and CITY plus the inherited creation-stamp columns.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_SHIPINFO : OlusturmaDamgali
    {
        public int LOGICALREF { get; set; }

        public int CLIENTREF { get; set; }

        public string CODE { get; set; }

        public string NAME { get; set; }

        public string ADDR1 { get; set; }

        public string CITY { get; set; }
    }
}
