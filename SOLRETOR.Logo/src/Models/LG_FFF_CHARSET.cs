/*
 * CHARSET row keyed by LOGICALREF, with CODE and NAME.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_CHARSET
    {
        public int LOGICALREF { get; set; }

        public string CODE { get; set; }

        public string NAME { get; set; }
    }
}
