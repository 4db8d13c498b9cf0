/*
 * Exchange-rate row holding four rates for one currency type (CRTYPE) on one date (EDATE), in
 * RATES1 to RATES4.
 */
namespace SOLRETOR.Logo.Models
{
    public class L_DAILYEXCHANGES
    {
        public int LOGICALREF { get; set; }

        public short CRTYPE { get; set; }

        public DateTime EDATE { get; set; }

        public double RATES1 { get; set; }

        public double RATES2 { get; set; }

        public double RATES3 { get; set; }

        public double RATES4 { get; set; }
    }
}
