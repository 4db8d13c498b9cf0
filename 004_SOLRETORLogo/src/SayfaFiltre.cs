namespace SOLRETOR.Logo
{
    public class SayfaFiltre
    {
        /// <summary>
        /// Counted from 1.
        /// </summary>
        public int SayfaNo { get; set; } = 1;

        public int SatirLimiti { get; set; } = 100;
    }
}
