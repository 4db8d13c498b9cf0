/*
 * Cash movement line of a period. CARDREF is the cash card and CLIENTREF the client involved.
 * TRCODE, FICHENO, DATE_, SIGN, AMOUNT and LINEEXP describe the movement.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_PP_KSLINES
    {
        public int LOGICALREF { get; set; }

        public int CARDREF { get; set; }

        public int CLIENTREF { get; set; }

        public short TRCODE { get; set; }

        public string FICHENO { get; set; }

        public DateTime DATE_ { get; set; }

        public short SIGN { get; set; }

        public double AMOUNT { get; set; }

        public string LINEEXP { get; set; }
    }
}
