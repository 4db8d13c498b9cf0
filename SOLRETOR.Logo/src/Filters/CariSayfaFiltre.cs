namespace SOLRETOR.Logo.Filters
{
    public class CariSayfaFiltre : SayfaFiltre
    {
        /// <summary>
        /// Part of the code.
        /// </summary>
        public string CODE { get; set; }

        /// <summary>
        /// Part of the name.
        /// </summary>
        public string DEFINITION_ { get; set; }
    }
}
