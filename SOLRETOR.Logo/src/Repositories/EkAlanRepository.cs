/*
 * Pages the rows of a table named by the caller into a DataTable, optionally only those of one
 * PARLOGREF.
 */
using SOLRETOR.Logo.Filters;

namespace SOLRETOR.Logo.Repositories
{
    /// <summary>
    /// An extra-field table, read with whatever columns it has.
    /// </summary>
    public class EkAlanRepository(Database database, string tabloAdi)
    {
        public PagedDataTable Bul(EkAlanSayfaFiltre filtre)
        {
            // tabloAdi is used as given, not through TabloAdi.Al. The count and the page share
            // this FROM and WHERE text, so ToplamAdet counts every match before paging.
            var kaynak = $"{tabloAdi} WHERE (@PARLOGREF IS NULL OR PARLOGREF = @PARLOGREF)";
            var parametreler = filtre.Parametreler();
            return new PagedDataTable
            {
                ToplamAdet = database.ExecuteScalar<int>($"SELECT COUNT(*) FROM {kaynak}", parametreler),
                SatirLimiti = filtre.SatirLimiti,
                SayfaNo = filtre.SayfaNo,
                Data = database.QueryTable($"SELECT * FROM {kaynak} ORDER BY LOGICALREF {SayfaFiltre.SayfaSecimi}", parametreler)
            };
        }
    }
}
