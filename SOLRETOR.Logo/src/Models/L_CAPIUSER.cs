/*
 * System user row with a user NR and NAME.
 */
namespace SOLRETOR.Logo.Models
{
    public class L_CAPIUSER
    {
        public int LOGICALREF { get; set; }

        public short NR { get; set; }

        public string NAME { get; set; }
    }
}
