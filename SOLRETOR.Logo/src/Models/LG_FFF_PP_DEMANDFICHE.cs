/*
 * Demand slip header with FICHENO, DATE_ and STATUS; Satirlar holds its DEMANDLINE rows.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_PP_DEMANDFICHE
    {
        public int LOGICALREF { get; set; }

        public string FICHENO { get; set; }

        public DateTime DATE_ { get; set; }

        public short STATUS { get; set; }

        public List<LG_FFF_PP_DEMANDLINE> Satirlar { get; set; }
    }
}
