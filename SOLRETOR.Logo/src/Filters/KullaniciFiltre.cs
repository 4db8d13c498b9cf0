namespace SOLRETOR.Logo.Filters
{
    public class KullaniciFiltre
    {
        public short? NR { get; set; }

        /// <summary>
        /// Part of the user name.
        /// </summary>
        public string NAME { get; set; }
    }
}
