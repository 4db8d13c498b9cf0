/*
 * Adds an ITEMREF and a BARCODE condition to SayfaFiltre's paging fields.
 */
namespace SOLRETOR.Logo.Filters
{
    public class BarkodSayfaFiltre : SayfaFiltre
    {
        public int? ITEMREF { get; set; }

        public string BARCODE { get; set; }
    }
}
