/*
 * Pages the period's invoice lines as FaturaSatiri rows, filtered by invoice, customer, stock
 * reference and invoice date range.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Views;

namespace SOLRETOR.Logo.Repositories
{
    /// <summary>
    /// The LINETYPE tests sit in the join conditions, not in WHERE, so a material line joins only
    /// an item card and a service line only a service card. COALESCE then takes whichever matched.
    /// Lines of other types stay in the list with a null StokKodu, and the inner JOIN drops lines
    /// with no matching invoice.
    /// </summary>
    public class STLINERepository(Database database, short firmaNo, short donemNo) : Repository<LG_FFF_PP_STLINE>(database, firmaNo, donemNo)
    {
        /// <summary>
        /// Invoice lines with their invoice, customer and item or service.
        /// </summary>
        public SayfaListe<FaturaSatiri> ViewBul(FaturaSatiriSayfaFiltre filtre)
            => SayfaBul<FaturaSatiri>(filtre,
                "F.LOGICALREF FaturaId, F.FICHENO FaturaNo, F.DATE_ Tarih, C.CODE CariKodu, C.DEFINITION_ CariUnvani, COALESCE(I.CODE, S.CODE) StokKodu, COALESCE(I.NAME, S.DEFINITION_) StokAdi, L.AMOUNT Miktar, L.PRICE Fiyat, L.TOTAL Tutar",
                $"{TabloAdi} L JOIN {Tablo("LG_FFF_PP_INVOICE")} F ON F.LOGICALREF = L.INVOICEREF LEFT JOIN {Tablo("LG_FFF_CLCARD")} C ON C.LOGICALREF = F.CLIENTREF"
                + $" LEFT JOIN {Tablo("LG_FFF_ITEMS")} I ON L.LINETYPE = @Malzeme AND I.LOGICALREF = L.STOCKREF LEFT JOIN {Tablo("LG_FFF_SRVCARD")} S ON L.LINETYPE = @Hizmet AND S.LOGICALREF = L.STOCKREF"
                + $" WHERE (@INVOICEREF IS NULL OR L.INVOICEREF = @INVOICEREF) AND (@CLIENTREF IS NULL OR F.CLIENTREF = @CLIENTREF) AND (@STOCKREF IS NULL OR L.STOCKREF = @STOCKREF) AND {Kosul.TarihAraligi("F.DATE_")}",
                "L.LOGICALREF", new { Sabitler.SatirTuru.Malzeme, Sabitler.SatirTuru.Hizmet });
    }
}
