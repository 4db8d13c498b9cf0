/*
 * Order-slip filter that uses FisFiltre's fields unchanged and adds none.
 */
namespace SOLRETOR.Logo.Filters
{
    public class SiparisFisiFiltre : FisFiltre
    {
    }
}
