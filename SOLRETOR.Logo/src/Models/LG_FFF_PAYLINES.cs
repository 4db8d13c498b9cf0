/*
 * Payment plan line linked to its plan by PAYPLANREF, ordered by LINENO_.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_PAYLINES
    {
        public int LOGICALREF { get; set; }

        public int PAYPLANREF { get; set; }

        public short LINENO_ { get; set; }
    }
}
