/*
 * Client slip header of a period (TRCODE, FICHENO, DATE_); Satirlar holds its CLFLINE rows.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_PP_CLFICHE
    {
        public int LOGICALREF { get; set; }

        public short TRCODE { get; set; }

        public string FICHENO { get; set; }

        public DateTime DATE_ { get; set; }

        public List<LG_FFF_PP_CLFLINE> Satirlar { get; set; }
    }
}
