/*
 * Order line linked to its slip by ORDFICHEREF and numbered by LINENO_. It holds STOCKREF, AMOUNT,
 * PRICE, TOTAL, the quantity already shipped (SHIPPEDAMOUNT) and a CANCELLED flag.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_PP_ORFLINE
    {
        public int LOGICALREF { get; set; }

        public int ORDFICHEREF { get; set; }

        public int LINENO_ { get; set; }

        public int STOCKREF { get; set; }

        public double AMOUNT { get; set; }

        public double PRICE { get; set; }

        public double TOTAL { get; set; }

        public double SHIPPEDAMOUNT { get; set; }

        public short CANCELLED { get; set; }
    }
}
