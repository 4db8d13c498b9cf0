using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Services
{
    public class CariFisService(PeriodContext context)
    {
        /// <summary>
        /// Writes the slip, and its lines as customer movements of the slip's kind, date and number.
        /// </summary>
        public void EkleTx(LG_FFF_PP_CLFICHE fis)
        {
            context.CLFICHE.Ekle(fis);
            var clfline = context.CLFLINE;
            foreach (var satir in fis.Satirlar ?? [])
            {
                satir.SOURCEFREF = fis.LOGICALREF;
                satir.MODULENR = Sabitler.Modul.CariFis;
                satir.TRCODE = fis.TRCODE;
                satir.TRANNO = fis.FICHENO;
                satir.DATE_ = fis.DATE_;
                clfline.Ekle(satir);
            }
        }
    }
}
