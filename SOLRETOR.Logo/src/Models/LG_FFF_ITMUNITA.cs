namespace SOLRETOR.Logo.Models
{
    /// <summary>
    /// One unit of an item: CONVFACT2 of the unit UNITLINEREF make CONVFACT1 of the item's main unit.
    /// </summary>
    public class LG_FFF_ITMUNITA
    {
        public int LOGICALREF { get; set; }

        public int ITEMREF { get; set; }

        public int UNITLINEREF { get; set; }

        public double CONVFACT1 { get; set; } = 1;

        public double CONVFACT2 { get; set; } = 1;
    }
}
