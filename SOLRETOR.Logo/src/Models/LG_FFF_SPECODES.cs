/*
 * Special-code row: CODETYPE and SPECODETYPE select the kind, with the SPECODE value and its
 * DEFINITION_.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_SPECODES
    {
        public int LOGICALREF { get; set; }

        public short CODETYPE { get; set; }

        public short SPECODETYPE { get; set; }

        public string SPECODE { get; set; }

        public string DEFINITION_ { get; set; }
    }
}
