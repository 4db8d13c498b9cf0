/*
 * MARK row keyed by LOGICALREF, with CODE and DESCR.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_MARK
    {
        public int LOGICALREF { get; set; }

        public string CODE { get; set; }

        public string DESCR { get; set; }
    }
}
