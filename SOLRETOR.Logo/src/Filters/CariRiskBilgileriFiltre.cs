/*
 * Filter for client risk details carrying a single nullable CLCARDREF.
 */
namespace SOLRETOR.Logo.Filters
{
    public class CariRiskBilgileriFiltre
    {
        public int? CLCARDREF { get; set; }
    }
}
