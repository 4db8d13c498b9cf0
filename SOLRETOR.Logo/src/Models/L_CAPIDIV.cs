/*
 * Division row, unique per FIRMNR and NR, with a NAME.
 */
namespace SOLRETOR.Logo.Models
{
    public class L_CAPIDIV
    {
        public int LOGICALREF { get; set; }

        public short FIRMNR { get; set; }

        public short NR { get; set; }

        public string NAME { get; set; }
    }
}
