/*
 * Pages and searches the firm's customer cards, optionally with debit and credit totals.
 * Hareketler builds a per-customer subquery that ViewBul joins and Bakiye sums, and Yonler fills
 * its @Borc and @Alacak. The period is given on each call.
 */
using Dapper;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Views;

namespace SOLRETOR.Logo.Repositories
{
    public class CLCARDRepository(Database database, short firmaNo) : DamgaliRepository<LG_FFF_CLCARD>(database, firmaNo)
    {
        /// <summary>
        /// Substring matches on CODE and DEFINITION_, each skipped when null. The columns are
        /// unqualified, and that still works in ViewBul because H has no CODE or DEFINITION_.
        /// </summary>
        private const string Kosul = "(@CODE IS NULL OR CODE LIKE CONCAT('%', @CODE, '%')) AND (@DEFINITION_ IS NULL OR DEFINITION_ LIKE CONCAT('%', @DEFINITION_, '%'))";

        private static readonly object Yonler = new { Borc = Sabitler.Yon.Borc, Alacak = Sabitler.Yon.Alacak };

        public SayfaListe<LG_FFF_CLCARD> Bul(CariSayfaFiltre filtre) => SayfaBul(filtre, Kosul);

        /// <summary>
        /// The LEFT JOIN keeps customers that have no lines, and COALESCE turns their totals into
        /// 0. H holds one row per CLIENTREF, so no card repeats and the count stays one per
        /// customer.
        /// </summary>
        public SayfaListe<Cari> ViewBul(short donemNo, CariSayfaFiltre filtre)
            => SayfaBul<Cari>(filtre, "C.*, COALESCE(H.BORC, 0) AS BORC, COALESCE(H.ALACAK, 0) AS ALACAK, COALESCE(H.BORC - H.ALACAK, 0) AS BAKIYE",
                $"{TabloAdi} C LEFT JOIN ({Hareketler(donemNo)}) H ON H.CLIENTREF = C.LOGICALREF WHERE {Kosul}", "C.LOGICALREF", Yonler);

        /// <summary>
        /// The customer's debits less its credits in the period.
        /// </summary>
        public double Bakiye(short donemNo, int id)
        {
            var parametreler = new DynamicParameters(Yonler);
            parametreler.Add("id", id);
            // With no lines the result is 0. BORC 500 and ALACAK 200 give 300.
            return Database.ExecuteScalar<double>($"SELECT COALESCE(SUM(BORC - ALACAK), 0) FROM ({Hareketler(donemNo)}) H WHERE CLIENTREF = @id", parametreler);
        }

        /// <summary>
        /// Each customer's debit and credit totals over the period's non-cancelled movement lines.
        /// </summary>
        private string Hareketler(short donemNo)
            => "SELECT CLIENTREF, SUM(CASE WHEN SIGN = @Borc THEN AMOUNT ELSE 0 END) AS BORC, SUM(CASE WHEN SIGN = @Alacak THEN AMOUNT ELSE 0 END) AS ALACAK "
                + $"FROM {Logo.TabloAdi.Al("LG_FFF_PP_CLFLINE", FirmaNo, donemNo)} WHERE CANCELLED = 0 GROUP BY CLIENTREF";
    }
}
