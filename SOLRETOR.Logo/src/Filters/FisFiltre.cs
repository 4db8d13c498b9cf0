/*
 * Shared slip filter with nullable CLIENTREF, TRCODE, BaslangicTarihi and BitisTarihi;
 * FaturaFiltre and SiparisFisiFiltre inherit it.
 */
namespace SOLRETOR.Logo.Filters
{
    public class FisFiltre
    {
        public int? CLIENTREF { get; set; }

        public short? TRCODE { get; set; }

        public DateTime? BaslangicTarihi { get; set; }

        public DateTime? BitisTarihi { get; set; }
    }
}
