namespace SOLRETOR.Logo.Filters
{
    /// <summary>
    /// The base of the filters of the extra-field tables (LG_XT..._FFF).
    /// </summary>
    public class EkAlanSayfaFiltre : SayfaFiltre
    {
        /// <summary>
        /// The card that the extra fields belong to.
        /// </summary>
        public int? PARLOGREF { get; set; }
    }
}
