using SOLRETOR.Logo.Reports.CariEkstreRaporu;

namespace SOLRETOR.Logo.Reports.CariDetayEkstreRaporu
{
    /// <summary>
    /// A customer movement with the lines of its invoice (none for other movements).
    /// </summary>
    public class CariDetayEkstreRaporuRM : CariEkstreRaporuRM
    {
        public List<StokSatiriRM> Satirlar { get; set; }
    }
}
