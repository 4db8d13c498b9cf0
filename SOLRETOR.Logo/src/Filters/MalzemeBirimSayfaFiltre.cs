/*
 * Item-unit page filter with nullable ITEMREF and UNITLINEREF, plus SayfaFiltre paging.
 */
namespace SOLRETOR.Logo.Filters
{
    public class MalzemeBirimSayfaFiltre : SayfaFiltre
    {
        public int? ITEMREF { get; set; }

        public int? UNITLINEREF { get; set; }
    }
}
