namespace SOLRETOR.Logo.Reports.TahsisAlimRaporu
{
    /// <summary>
    /// The items and warehouses whose purchases are looked at; an empty list sets no condition.
    /// </summary>
    public class TahsisAlimRaporuFilter : RaporFilter
    {
        public List<int> MalzemeIdleri { get; set; }

        public List<short> AmbarNolari { get; set; }
    }
}
