/*
 * Client extra-field page filter that adds nothing to EkAlanSayfaFiltre.
 */
namespace SOLRETOR.Logo.Filters
{
    public class CariEkAlanSayfaFiltre : EkAlanSayfaFiltre
    {
    }
}
