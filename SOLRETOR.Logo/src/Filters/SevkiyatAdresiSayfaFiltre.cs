namespace SOLRETOR.Logo.Filters
{
    public class SevkiyatAdresiSayfaFiltre : SayfaFiltre
    {
        public int? CLIENTREF { get; set; }

        /// <summary>
        /// Part of the code.
        /// </summary>
        public string CODE { get; set; }
    }
}
