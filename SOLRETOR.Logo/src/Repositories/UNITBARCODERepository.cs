/*
 * Pages the firm's unit barcodes by exact ITEMREF and BARCODE. A null field skips its test.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class UNITBARCODERepository(Database database, short firmaNo) : Repository<LG_FFF_UNITBARCODE>(database, firmaNo)
    {
        public SayfaListe<LG_FFF_UNITBARCODE> Bul(BarkodSayfaFiltre filtre)
            => SayfaBul(filtre, "(@ITEMREF IS NULL OR ITEMREF = @ITEMREF) AND (@BARCODE IS NULL OR BARCODE = @BARCODE)");
    }
}
