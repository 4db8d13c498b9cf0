namespace SOLRETOR.Logo.Models
{
    /// <summary>
    /// A customer's risk figures in a period.
    /// </summary>
    public class LG_FFF_PP_CLRNUMS
    {
        public int LOGICALREF { get; set; }

        public int CLCARDREF { get; set; }

        public double RISKTOTAL { get; set; }

        /// <summary>
        /// The open-account total.
        /// </summary>
        public double ACCRISKTOTAL { get; set; }

        public double ORDRISKTOTAL { get; set; }
    }
}
