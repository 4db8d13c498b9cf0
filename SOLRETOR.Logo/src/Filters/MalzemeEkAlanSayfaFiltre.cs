/*
 * Item extra-field page filter that adds nothing to EkAlanSayfaFiltre.
 */
namespace SOLRETOR.Logo.Filters
{
    public class MalzemeEkAlanSayfaFiltre : EkAlanSayfaFiltre
    {
    }
}
