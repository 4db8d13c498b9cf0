/*
 * Pages the firm's price cards and picks the first card that fits a filter, comparing prices per
 * main unit.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class PRCLISTRepository(Database database, short firmaNo) : Repository<LG_FFF_PRCLIST>(database, firmaNo)
    {
        /// <summary>
        /// A null field skips its test. A null TARIH accepts any date; otherwise BEGDATE &lt;=
        /// TARIH &lt;= ENDDATE must hold.
        /// </summary>
        private const string Kosul = "(@CARDREF IS NULL OR CARDREF = @CARDREF) AND (@PTYPE IS NULL OR PTYPE = @PTYPE) " +
            "AND (@PRIORITY IS NULL OR PRIORITY = @PRIORITY) AND ((BEGDATE <= @TARIH AND ENDDATE >= @TARIH) OR @TARIH IS NULL)";

        /// <summary>
        /// Uses alias U, so it works only in IlkKartBul; with no unit row the factor is 1. A price
        /// of 120 with CONVFACT1 12 and CONVFACT2 1 compares as 10.
        /// </summary>
        private const string AnaBirimFiyati = "PRICE * COALESCE(U.CONVFACT2 / U.CONVFACT1, 1)";

        public SayfaListe<LG_FFF_PRCLIST> Bul(MalzemeFiyatKartiSayfaFiltre filtre) => SayfaBul(filtre, Kosul);

        /// <summary>
        /// The first card that meets the filter, in the order that siralama (Sabitler.FiyatKartiSiralama) names,
        /// prices compared in the item's main unit.
        /// </summary>
        public LG_FFF_PRCLIST IlkKartBul(MalzemeFiyatKartiSayfaFiltre filtre, short? siralama)
        {
            // A null or unlisted siralama sorts by PRIORITY ascending. LOGICALREF DESC breaks ties
            // in favour of the newest card.
            var sira = siralama switch
            {
                Sabitler.FiyatKartiSiralama.SonBaslayan => "BEGDATE DESC",
                Sabitler.FiyatKartiSiralama.EnDusukFiyat => AnaBirimFiyati,
                Sabitler.FiyatKartiSiralama.EnYuksekFiyat => AnaBirimFiyati + " DESC",
                _ => "PRIORITY"
            };
            return Database.QueryFirstOrDefault<LG_FFF_PRCLIST>(
                $"SELECT P.* FROM {TabloAdi} P LEFT JOIN {Tablo("LG_FFF_ITMUNITA")} U ON U.ITEMREF = P.CARDREF AND U.UNITLINEREF = P.UOMREF " +
                $"WHERE {Kosul} ORDER BY {sira}, P.LOGICALREF DESC", filtre);
        }
    }
}
