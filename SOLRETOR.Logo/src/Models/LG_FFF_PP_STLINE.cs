/*
 * Stock transaction line of a period. INVOICEREF ties it to an invoice header, and
 * CariDetayEkstreRaporuProvider groups lines on this field. It also carries STOCKREF, CLIENTREF,
 * LINETYPE, TRCODE, IOCODE, SOURCEINDEX, DATE_, and the quantity and money fields AMOUNT, PRICE,
 * TOTAL and LINENET.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_PP_STLINE
    {
        public int LOGICALREF { get; set; }

        public int STOCKREF { get; set; }

        public short LINETYPE { get; set; }

        public short TRCODE { get; set; }

        public short IOCODE { get; set; }

        public DateTime DATE_ { get; set; }

        public int INVOICEREF { get; set; }

        public int CLIENTREF { get; set; }

        public short SOURCEINDEX { get; set; }

        public double AMOUNT { get; set; }

        public double PRICE { get; set; }

        public double TOTAL { get; set; }

        public double LINENET { get; set; }
    }
}
