/*
 * Request body carrying a TalepFisId and the Durum value to give it.
 */
namespace SOLRETOR.Logo.DTO
{
    public class TalepFisiDurumGuncelleIstekDto
    {
        public int TalepFisId { get; set; }

        public short Durum { get; set; }
    }
}
