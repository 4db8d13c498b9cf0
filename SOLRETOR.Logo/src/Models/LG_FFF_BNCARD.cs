/*
 * Bank card row keyed by LOGICALREF, with CODE and DEFINITION_.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_BNCARD
    {
        public int LOGICALREF { get; set; }

        public string CODE { get; set; }

        public string DEFINITION_ { get; set; }
    }
}
