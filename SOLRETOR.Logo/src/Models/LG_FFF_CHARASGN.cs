namespace SOLRETOR.Logo.Models
{
    /// <summary>
    /// The value CHARVALREF of the attribute CHARCODEREF given to the item ITEMREF.
    /// </summary>
    public class LG_FFF_CHARASGN
    {
        public int LOGICALREF { get; set; }

        public int ITEMREF { get; set; }

        public int CHARCODEREF { get; set; }

        public int CHARVALREF { get; set; }
    }
}
