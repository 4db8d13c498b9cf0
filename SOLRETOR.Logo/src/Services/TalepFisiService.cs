/*
 * Reads, creates, replaces and deletes demand slips kept as DEMANDFICHE headers and DEMANDLINE
 * lines. Ekle and Guncelle each run in their own database transaction and share SatirlariEkle,
 * which ties every line to the header. SilTx and DurumGuncelle open no transaction.
 */
using SOLRETOR.Logo.DTO;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Services
{
    public class TalepFisiService(PeriodContext context)
    {
        public LG_FFF_PP_DEMANDFICHE IdIleBul(int id)
        {
            // An unknown id gives null, and no lines are read.
            var fis = context.DEMANDFICHE.IdIleBul(id);
            fis?.Satirlar = context.DEMANDLINE.BaslikIleListele(id);
            return fis;
        }

        public void Ekle(LG_FFF_PP_DEMANDFICHE fis) => context.Database.Transaction(() =>
        {
            context.DEMANDFICHE.Ekle(fis);
            SatirlariEkle(fis);
        });

        /// <summary>
        /// Writes the header and replaces the slip's lines with the ones sent.
        /// </summary>
        public void Guncelle(LG_FFF_PP_DEMANDFICHE fis) => context.Database.Transaction(() =>
        {
            context.DEMANDFICHE.Guncelle(fis);
            // Every stored line is dropped before the sent ones are inserted, so a slip sent with
            // null or empty Satirlar ends up with no lines.
            context.DEMANDLINE.BaslikIleSil(fis.LOGICALREF);
            SatirlariEkle(fis);
        });

        /// <summary>
        /// Lines are deleted before the header. This method runs in no transaction of its own.
        /// </summary>
        public void SilTx(int id)
        {
            context.DEMANDLINE.BaslikIleSil(id);
            context.DEMANDFICHE.Sil(id);
        }

        /// <summary>
        /// Only the status is written; the lines are untouched.
        /// </summary>
        public void DurumGuncelle(TalepFisiDurumGuncelleIstekDto istek)
            => context.DEMANDFICHE.DurumGuncelle(istek.TalepFisId, istek.Durum);

        private void SatirlariEkle(LG_FFF_PP_DEMANDFICHE fis)
        {
            var demandline = context.DEMANDLINE;
            foreach (var satir in fis.Satirlar ?? [])
            {
                // Overwrites any DEMANDFICHEREF the caller sent, so the header must already be
                // inserted and have its LOGICALREF.
                satir.DEMANDFICHEREF = fis.LOGICALREF;
                demandline.Ekle(satir);
            }
        }
    }
}
