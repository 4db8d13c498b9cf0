/*
 * Both public methods go through Kaydet. Kaydet loads the customer's risk record or starts a new
 * one, lets the method change it, and stores it, all inside one Database.Transaction call.
 */
using SOLRETOR.Logo.DTO;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Services
{
    /// <summary>
    /// Writes a customer's risk record of the period, adding it when the customer has none yet.
    /// </summary>
    public class CariRiskBilgileriService(PeriodContext context)
    {
        public void CariRiskBilgileriniGuncelle(int id, CariRiskBilgileriniGuncelleDto dto)
            => Kaydet(id, kayit =>
            {
                // A null DTO field keeps the stored value, or the default for a new record.
                kayit.RISKTOTAL = dto.RISKTOTAL ?? kayit.RISKTOTAL;
                kayit.ACCRISKTOTAL = dto.ACCRISKTOTAL ?? kayit.ACCRISKTOTAL;
                kayit.ORDRISKTOTAL = dto.ORDRISKTOTAL ?? kayit.ORDRISKTOTAL;
            });

        /// <summary>
        /// Copies the period's CLCARD.Bakiye into ACCRISKTOTAL: debits of 500 and credits of 200
        /// store 300.
        /// </summary>
        public void AcikHesapToplamTutariniBakiyeOlarakGuncelle(int id)
            => Kaydet(id, kayit => kayit.ACCRISKTOTAL = context.FirmContext.CLCARD.Bakiye(context.DonemNo, id));

        private void Kaydet(int id, Action<LG_FFF_PP_CLRNUMS> degistir)
            => context.Database.Transaction(() =>
            {
                var kayit = context.CLRNUMS.CariIdIleBul(id) ?? new LG_FFF_PP_CLRNUMS { CLCARDREF = id };
                degistir(kayit);
                // LOGICALREF is still 0 only for the record made above, so 0 means insert.
                if (kayit.LOGICALREF == 0)
                {
                    context.CLRNUMS.Ekle(kayit);
                }
                else
                {
                    context.CLRNUMS.Guncelle(kayit);
                }
            });
    }
}
