namespace SOLRETOR.Logo.Filters
{
    public class MalzemeSayfaFiltre : SayfaFiltre
    {
        /// <summary>
        /// The start of the item code.
        /// </summary>
        public string CODE { get; set; }

        /// <summary>
        /// Part of the item name.
        /// </summary>
        public string NAME { get; set; }

        public string SPECODE { get; set; }

        public string STGRPCODE { get; set; }
    }
}
