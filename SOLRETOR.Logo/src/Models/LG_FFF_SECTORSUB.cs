/*
 * Sub-sector row tied to its main sector through MAINSECTORREF, with CODE and NAME.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_SECTORSUB
    {
        public int LOGICALREF { get; set; }

        public int MAINSECTORREF { get; set; }

        public string CODE { get; set; }

        public string NAME { get; set; }
    }
}
