namespace SOLRETOR.Logo.Models
{
    /// <summary>
    /// A line of a mixed package: the package item ITEMREF holds AMOUNT of the item STOCKREF.
    /// </summary>
    public class LG_FFF_STCOMPLN
    {
        public int LOGICALREF { get; set; }

        public int ITEMREF { get; set; }

        public int STOCKREF { get; set; }

        public double AMOUNT { get; set; }
    }
}
