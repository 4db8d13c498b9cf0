using SOLRETOR.Logo.DTO;

namespace SOLRETOR.Logo.Services
{
    public class MalzemeService(FirmContext context)
    {
        /// <summary>
        /// Writes the item and its units, filling their LOGICALREFs.
        /// </summary>
        public void EkleTx(MalzemeEkleDto parametreler)
        {
            context.ITEMS.Ekle(parametreler.Malzeme);
            var birimler = context.ITMUNITA;
            foreach (var birim in parametreler.Birimler)
            {
                birim.ITEMREF = parametreler.Malzeme.LOGICALREF;
                birimler.Ekle(birim);
            }
        }
    }
}
