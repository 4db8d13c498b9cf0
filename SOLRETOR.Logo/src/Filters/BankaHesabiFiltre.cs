/*
 * Filter values for bank accounts: a nullable BANKREF and a CODE.
 */
namespace SOLRETOR.Logo.Filters
{
    public class BankaHesabiFiltre
    {
        public int? BANKREF { get; set; }

        public string CODE { get; set; }
    }
}
