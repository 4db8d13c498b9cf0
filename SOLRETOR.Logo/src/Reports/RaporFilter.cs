namespace SOLRETOR.Logo.Reports
{
    /// <summary>
    /// The date range of a report, both ends included; either may be left out.
    /// </summary>
    public class RaporFilter
    {
        public DateTime? BaslangicTarihi { get; set; }

        public DateTime? BitisTarihi { get; set; }
    }
}
