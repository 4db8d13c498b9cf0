/*
 * Report row: a BelgeSatiriRM with an added AmbarNo.
 */
namespace SOLRETOR.Logo.Reports.TahsisAlimRaporu
{
    public class TahsisAlimRaporuRM : BelgeSatiriRM
    {
        public short AmbarNo { get; set; }
    }
}
