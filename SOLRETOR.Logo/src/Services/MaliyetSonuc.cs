namespace SOLRETOR.Logo.Services
{
    public class MaliyetSonuc
    {
        /// <summary>
        /// False when there was nothing to take a cost from.
        /// </summary>
        public bool Bulundu { get; set; }

        /// <summary>
        /// The cost of one of the requested unit.
        /// </summary>
        public double BirimMaliyet { get; set; }
    }
}
