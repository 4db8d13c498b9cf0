/*
 * Variant page filter with a nullable ITEMREF and a CODE condition.
 */
namespace SOLRETOR.Logo.Filters
{
    public class VaryantSayfaFiltre : SayfaFiltre
    {
        public int? ITEMREF { get; set; }

        public string CODE { get; set; }
    }
}
