/*
 * Invoice filter that uses FisFiltre's fields unchanged and adds none.
 */
namespace SOLRETOR.Logo.Filters
{
    public class FaturaFiltre : FisFiltre
    {
    }
}
