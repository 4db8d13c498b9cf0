using SOLRETOR.Logo.Models;
using static SOLRETOR.Logo.Sabitler;

namespace SOLRETOR.Logo.Services
{
    public class KasaIslemleriService(PeriodContext context)
    {
        /// <summary>
        /// Writes the cash line; one with a customer is also that customer's cash collection
        /// (money in, a credit of the customer) or cash payment (money out, a debit).
        /// </summary>
        public void Ekle(LG_FFF_PP_KSLINES satir) => context.Database.Transaction(() =>
        {
            context.KSLINES.Ekle(satir);
            if (satir.CLIENTREF == 0)
            {
                return;
            }
            bool tahsilat = satir.SIGN == Yon.Borc;
            context.CLFLINE.Ekle(new LG_FFF_PP_CLFLINE
            {
                CLIENTREF = satir.CLIENTREF,
                SOURCEFREF = satir.LOGICALREF,
                MODULENR = Modul.Kasa,
                TRCODE = tahsilat ? CariHareketTuru.NakitTahsilat : CariHareketTuru.NakitOdeme,
                TRANNO = satir.FICHENO,
                DATE_ = satir.DATE_,
                SIGN = tahsilat ? Yon.Alacak : Yon.Borc,
                AMOUNT = satir.AMOUNT,
                LINEEXP = satir.LINEEXP
            });
        });
    }
}
