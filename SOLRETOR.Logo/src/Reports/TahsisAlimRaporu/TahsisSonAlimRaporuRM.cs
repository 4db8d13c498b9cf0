/*
 * Same shape as TahsisAlimRaporuRM, kept as a separate row type.
 */
namespace SOLRETOR.Logo.Reports.TahsisAlimRaporu
{
    public class TahsisSonAlimRaporuRM : TahsisAlimRaporuRM
    {
    }
}
