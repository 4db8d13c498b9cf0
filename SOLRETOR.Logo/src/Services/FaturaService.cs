using SOLRETOR.Logo.Models;
using static SOLRETOR.Logo.Sabitler;

namespace SOLRETOR.Logo.Services
{
    public class FaturaService(PeriodContext context)
    {
        /// <summary>
        /// Writes the invoice, its lines as stock lines and its customer movement: purchases and
        /// sales returns bring goods in and credit the customer, the others take goods out and
        /// debit the customer. Line totals are amount times price; the invoice's total is their sum.
        /// </summary>
        public void Ekle(LG_FFF_PP_INVOICE fatura) => context.Database.Transaction(() =>
        {
            var satirlar = fatura.Satirlar ?? [];
            satirlar.ForEach(x => x.TOTAL = x.LINENET = x.AMOUNT * x.PRICE);
            fatura.NETTOTAL = satirlar.Sum(x => x.LINENET);
            context.INVOICE.Ekle(fatura);
            bool giris = fatura.TRCODE is FaturaTuru.SatinAlma or FaturaTuru.PerakendeSatisIade or FaturaTuru.ToptanSatisIade or FaturaTuru.AlinanHizmet;
            var stline = context.STLINE;
            foreach (var satir in satirlar)
            {
                satir.INVOICEREF = fatura.LOGICALREF;
                satir.TRCODE = fatura.TRCODE;
                satir.IOCODE = giris ? GirisCikis.Giris : GirisCikis.Cikis;
                satir.DATE_ = fatura.DATE_;
                satir.CLIENTREF = fatura.CLIENTREF;
                stline.Ekle(satir);
            }
            context.CLFLINE.Ekle(new LG_FFF_PP_CLFLINE
            {
                CLIENTREF = fatura.CLIENTREF,
                SOURCEFREF = fatura.LOGICALREF,
                MODULENR = Modul.Fatura,
                TRCODE = (short)(CariHareketTuru.Fatura + fatura.TRCODE),
                TRANNO = fatura.FICHENO,
                DATE_ = fatura.DATE_,
                SIGN = giris ? Yon.Alacak : Yon.Borc,
                AMOUNT = fatura.NETTOTAL
            });
        });
    }
}
