/*
 * Bank account row: LOGICALREF key, the BANKREF it belongs to, CODE and DEFINITION_.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_BANKACC
    {
        public int LOGICALREF { get; set; }

        public int BANKREF { get; set; }

        public string CODE { get; set; }

        public string DEFINITION_ { get; set; }
    }
}
