/*
 * Main sector row with CODE and NAME; AltSektorler holds the SECTORSUB rows under it.
 */
namespace SOLRETOR.Logo.Models
{
    public class LG_FFF_SECTORMAIN
    {
        public int LOGICALREF { get; set; }

        public string CODE { get; set; }

        public string NAME { get; set; }

        public List<LG_FFF_SECTORSUB> AltSektorler { get; set; }
    }
}
