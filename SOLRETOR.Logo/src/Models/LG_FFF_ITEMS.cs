/*
 * Item card row: LOGICALREF, CODE, NAME, plus the SPECODE and STGRPCODE grouping codes.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_ITEMS
    {
        public int LOGICALREF { get; set; }

        public string CODE { get; set; }

        public string NAME { get; set; }

        public string SPECODE { get; set; }

        public string STGRPCODE { get; set; }
    }
}
