namespace SOLRETOR.Logo.DTO
{
    /// <summary>
    /// The risk figures to write; a null one keeps its stored value.
    /// </summary>
    public class CariRiskBilgileriniGuncelleDto
    {
        public double? RISKTOTAL { get; set; }

        public double? ACCRISKTOTAL { get; set; }

        public double? ORDRISKTOTAL { get; set; }
    }
}
