/*
 * Item variant row: the ITEMREF it belongs to, plus CODE and NAME.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_VARIANT
    {
        public int LOGICALREF { get; set; }

        public int ITEMREF { get; set; }

        public string CODE { get; set; }

        public string NAME { get; set; }
    }
}
