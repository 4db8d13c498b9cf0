/*
 * Payment plan header with CODE and DEFINITION_; Satirlar holds its PAYLINES rows.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_PAYPLANS
    {
        public int LOGICALREF { get; set; }

        public string CODE { get; set; }

        public string DEFINITION_ { get; set; }

        public List<LG_FFF_PAYLINES> Satirlar { get; set; }
    }
}
