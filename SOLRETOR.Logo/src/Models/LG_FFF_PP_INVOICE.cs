/*
 * Invoice header of a period: TRCODE, FICHENO, DATE_, CLIENTREF and NETTOTAL. Satirlar holds its
 * STLINE rows.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_PP_INVOICE
    {
        public int LOGICALREF { get; set; }

        public short TRCODE { get; set; }

        public string FICHENO { get; set; }

        public DateTime DATE_ { get; set; }

        public int CLIENTREF { get; set; }

        public double NETTOTAL { get; set; }

        public List<LG_FFF_PP_STLINE> Satirlar { get; set; }
    }
}
