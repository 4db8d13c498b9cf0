/*
 * Request body pairing order line numbers (SatirNo) with new quantities (Miktar).
 */
namespace SOLRETOR.Logo.DTO
{
    public class SiparisSatirMiktarlariDegistirDto
    {
        public List<SiparisSatirMiktari> Satirlar { get; set; }
    }

    public class SiparisSatirMiktari
    {
        public int SatirNo { get; set; }

        public double Miktar { get; set; }
    }
}
