/*
 * One client movement line of a period. CLIENTREF is the client, and SOURCEFREF with MODULENR
 * points to the record it came from. TRANNO, DATE_, SIGN and AMOUNT describe the movement, and
 * CANCELLED marks a cancelled line.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_PP_CLFLINE
    {
        public int LOGICALREF { get; set; }

        public int CLIENTREF { get; set; }

        public int SOURCEFREF { get; set; }

        public short MODULENR { get; set; }

        public short TRCODE { get; set; }

        public string TRANNO { get; set; }

        public DateTime DATE_ { get; set; }

        public short SIGN { get; set; }

        public double AMOUNT { get; set; }

        public string LINEEXP { get; set; }

        public short CANCELLED { get; set; }
    }
}
