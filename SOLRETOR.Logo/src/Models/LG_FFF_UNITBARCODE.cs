/*
 * Barcode row tying a BARCODE to the item given by ITEMREF.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_UNITBARCODE
    {
        public int LOGICALREF { get; set; }

        public int ITEMREF { get; set; }

        public string BARCODE { get; set; }
    }
}
