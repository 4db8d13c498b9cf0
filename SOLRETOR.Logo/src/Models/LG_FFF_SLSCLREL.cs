/*
 * Link row joining a SALESMANREF to a CLIENTREF.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_SLSCLREL
    {
        public int LOGICALREF { get; set; }

        public int SALESMANREF { get; set; }

        public int CLIENTREF { get; set; }
    }
}
