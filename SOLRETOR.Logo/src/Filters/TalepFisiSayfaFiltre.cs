/*
 * Demand-slip page filter: FICHENO, nullable STATUS, and BaslangicTarihi and BitisTarihi dates,
 * plus SayfaFiltre paging.
 */
namespace SOLRETOR.Logo.Filters
{
    public class TalepFisiSayfaFiltre : SayfaFiltre
    {
        public string FICHENO { get; set; }

        public short? STATUS { get; set; }

        public DateTime? BaslangicTarihi { get; set; }

        public DateTime? BitisTarihi { get; set; }
    }
}
