/*
 * Request body listing the order line numbers to delete.
 */
namespace SOLRETOR.Logo.DTO
{
    public class SiparisSatirlariSilDto
    {
        public List<int> SatirNumaralari { get; set; }
    }
}
