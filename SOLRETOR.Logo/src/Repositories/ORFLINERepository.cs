/*
 * Pages order lines as SiparisFisSatiri rows with their order's number and date, the customer, the
 * item and the quantity still to ship.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Views;

namespace SOLRETOR.Logo.Repositories
{
    public class ORFLINERepository(Database database, short firmaNo, short donemNo) : SatirRepository<LG_FFF_PP_ORFLINE>(database, firmaNo, donemNo, "ORDFICHEREF")
    {
        /// <summary>
        /// Kalan is AMOUNT minus SHIPPEDAMOUNT, so 10 ordered and 4 shipped give 6. The inner JOIN
        /// drops lines that have no order. The customer filter tests the order's CLIENTREF.
        /// </summary>
        public SayfaListe<SiparisFisSatiri> ViewBul(SiparisFisSatiriSayfaFiltre filtre)
            => SayfaBul<SiparisFisSatiri>(filtre,
                "O.LOGICALREF SiparisId, O.FICHENO SiparisNo, O.DATE_ Tarih, L.LINENO_ SatirNo, C.CODE CariKodu, C.DEFINITION_ CariUnvani, I.CODE MalzemeKodu, I.NAME MalzemeAdi, L.AMOUNT Miktar, L.SHIPPEDAMOUNT SevkEdilen, L.AMOUNT - L.SHIPPEDAMOUNT Kalan",
                $"{TabloAdi} L JOIN {Tablo("LG_FFF_PP_ORFICHE")} O ON O.LOGICALREF = L.ORDFICHEREF LEFT JOIN {Tablo("LG_FFF_CLCARD")} C ON C.LOGICALREF = O.CLIENTREF LEFT JOIN {Tablo("LG_FFF_ITEMS")} I ON I.LOGICALREF = L.STOCKREF"
                + " WHERE (@ORDFICHEREF IS NULL OR L.ORDFICHEREF = @ORDFICHEREF) AND (@CLIENTREF IS NULL OR O.CLIENTREF = @CLIENTREF) AND (@STOCKREF IS NULL OR L.STOCKREF = @STOCKREF)",
                "L.LOGICALREF");
    }
}
