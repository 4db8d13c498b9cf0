/*
 * Pages demand slip lines as TalepFisSatiri rows, each carrying its slip's number and date and its
 * item's code and name.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Views;

namespace SOLRETOR.Logo.Repositories
{
    public class DEMANDLINERepository(Database database, short firmaNo, short donemNo) : SatirRepository<LG_FFF_PP_DEMANDLINE>(database, firmaNo, donemNo, "DEMANDFICHEREF")
    {
        /// <summary>
        /// The inner JOIN drops lines whose slip is missing. The LEFT JOIN keeps lines that have no
        /// item, with MalzemeKodu and MalzemeAdi null. A null filter field skips its test.
        /// </summary>
        public SayfaListe<TalepFisSatiri> ViewBul(TalepFisSatiriSayfaFiltre filtre)
            => SayfaBul<TalepFisSatiri>(filtre,
                "D.LOGICALREF TalepFisId, D.FICHENO TalepFisNo, D.DATE_ Tarih, I.CODE MalzemeKodu, I.NAME MalzemeAdi, L.AMOUNT Miktar",
                $"{TabloAdi} L JOIN {Tablo("LG_FFF_PP_DEMANDFICHE")} D ON D.LOGICALREF = L.DEMANDFICHEREF LEFT JOIN {Tablo("LG_FFF_ITEMS")} I ON I.LOGICALREF = L.ITEMREF"
                + " WHERE (@DEMANDFICHEREF IS NULL OR L.DEMANDFICHEREF = @DEMANDFICHEREF) AND (@ITEMREF IS NULL OR L.ITEMREF = @ITEMREF)",
                "L.LOGICALREF");
    }
}
