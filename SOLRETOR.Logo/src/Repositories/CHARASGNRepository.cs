/*
 * Lists item characteristic assignments as MalzemeOzellikDegeri rows, joining each assignment to
 * its item, characteristic code and value.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Views;

namespace SOLRETOR.Logo.Repositories
{
    public class CHARASGNRepository(Database database, short firmaNo) : Repository<LG_FFF_CHARASGN>(database, firmaNo)
    {
        /// <summary>
        /// The inner joins drop an assignment whose item, code or value row is missing. A null
        /// ITEMREF or CHARCODE skips that test. Rows come grouped by item, in assignment order.
        /// </summary>
        public List<MalzemeOzellikDegeri> ViewBul(MalzemeOzellikDegeriFiltre filtre)
            => Database.Query<MalzemeOzellikDegeri>(
                "SELECT A.ITEMREF AS MalzemeRef, I.CODE AS MalzemeKodu, C.CODE AS OzellikKodu, C.NAME AS OzellikAdi, V.CODE AS Deger " +
                $"FROM {TabloAdi} A JOIN {Tablo("LG_FFF_ITEMS")} I ON I.LOGICALREF = A.ITEMREF " +
                $"JOIN {Tablo("LG_FFF_CHARCODE")} C ON C.LOGICALREF = A.CHARCODEREF JOIN {Tablo("LG_FFF_CHARVAL")} V ON V.LOGICALREF = A.CHARVALREF " +
                "WHERE (@ITEMREF IS NULL OR A.ITEMREF = @ITEMREF) AND (@CHARCODE IS NULL OR C.CODE = @CHARCODE) ORDER BY A.ITEMREF, A.LOGICALREF",
                filtre);
    }
}
