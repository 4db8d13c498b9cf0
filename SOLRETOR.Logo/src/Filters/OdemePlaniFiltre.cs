/*
 * Payment-plan filter matching on CODE and DEFINITION_, with no paging fields.
 */
namespace SOLRETOR.Logo.Filters
{
    public class OdemePlaniFiltre
    {
        public string CODE { get; set; }

        public string DEFINITION_ { get; set; }
    }
}
