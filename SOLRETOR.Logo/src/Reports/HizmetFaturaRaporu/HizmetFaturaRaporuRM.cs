/*
 * Row of the service invoice report, adding nothing to BelgeSatiriRM.
 */
namespace SOLRETOR.Logo.Reports.HizmetFaturaRaporu
{
    public class HizmetFaturaRaporuRM : BelgeSatiriRM
    {
    }
}
