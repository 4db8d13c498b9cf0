namespace SOLRETOR.Logo.Models
{
    /// <summary>
    /// A price card of an item (CARDREF): PTYPE as Sabitler.FiyatKartiTuru, PRICE per unit UOMREF.
    /// </summary>
    public class LG_FFF_PRCLIST
    {
        public int LOGICALREF { get; set; }

        public string CODE { get; set; }

        public int CARDREF { get; set; }

        public short PTYPE { get; set; }

        public int UOMREF { get; set; }

        public double PRICE { get; set; }

        public DateTime BEGDATE { get; set; }

        public DateTime ENDDATE { get; set; }

        public short PRIORITY { get; set; }
    }
}
