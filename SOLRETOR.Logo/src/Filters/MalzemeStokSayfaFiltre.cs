/*
 * Stock-total page filter with nullable STOCKREF and INVENNO, used by PeriodContext.GNTOTST.
 */
namespace SOLRETOR.Logo.Filters
{
    public class MalzemeStokSayfaFiltre : SayfaFiltre
    {
        public int? STOCKREF { get; set; }

        public short? INVENNO { get; set; }
    }
}
