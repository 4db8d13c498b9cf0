/*
 * Salesman–client link page filter with nullable SALESMANREF and CLIENTREF conditions.
 */
namespace SOLRETOR.Logo.Filters
{
    public class SatisElemaniCariSayfaFiltre : SayfaFiltre
    {
        public int? SALESMANREF { get; set; }

        public int? CLIENTREF { get; set; }
    }
}
