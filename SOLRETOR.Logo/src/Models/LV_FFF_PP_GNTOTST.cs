namespace SOLRETOR.Logo.Models
{
    /// <summary>
    /// The period's stock of an item in a warehouse, in the item's main unit.
    /// </summary>
    public class LV_FFF_PP_GNTOTST
    {
        public int STOCKREF { get; set; }

        public short INVENNO { get; set; }

        public double ONHAND { get; set; }
    }
}
