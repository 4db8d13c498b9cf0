/*
 * Demand line linked to its slip by DEMANDFICHEREF, naming an ITEMREF and an AMOUNT.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_PP_DEMANDLINE
    {
        public int LOGICALREF { get; set; }

        public int DEMANDFICHEREF { get; set; }

        public int ITEMREF { get; set; }

        public double AMOUNT { get; set; }
    }
}
