/*
 * Reads, creates and edits orders through the context's ORFICHE header set and ORFLINE line set.
 * Ekle wraps its work in its own database transaction, while the methods ending in Tx open none.
 * Every edit loads the order through Bul, finds lines through Satir, and ends in Kaydet, which
 * rewrites the header's total and modification stamp after the lines have changed.
 */
using SOLRETOR.Logo.DTO;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Services
{
    /// <summary>
    /// Orders: a line's TOTAL is its AMOUNT times PRICE, the order's NETTOTAL the sum of its lines'.
    /// An unknown order or line number throws, so that the caller's transaction rolls back.
    /// </summary>
    public class SiparisService(PeriodContext context)
    {
        /// <summary>
        /// Returns null when no header has this id, and lines are read only for a header that was
        /// found.
        /// </summary>
        public LG_FFF_PP_ORFICHE IdIleBul(int id)
        {
            var siparis = context.ORFICHE.IdIleBul(id);
            siparis?.Satirlar = context.ORFLINE.BaslikIleListele(id);
            return siparis;
        }

        /// <summary>
        /// Numbers the lines from 1 in the order sent.
        /// </summary>
        public void Ekle(LG_FFF_PP_ORFICHE siparis) => context.Database.Transaction(() =>
        {
            // A null line list counts as empty, so an order sent without lines is stored with
            // NETTOTAL 0.
            var satirlar = siparis.Satirlar ?? [];
            for (int i = 0; i < satirlar.Count; i++)
            {
                satirlar[i].LINENO_ = i + 1;
                // Any TOTAL the caller sent is replaced; for example, 2 × 10 gives 20.
                satirlar[i].TOTAL = satirlar[i].AMOUNT * satirlar[i].PRICE;
            }
            siparis.NETTOTAL = satirlar.Sum(x => x.TOTAL);
            // The lines read siparis.LOGICALREF after this insert, so the header must be written
            // before them.
            context.ORFICHE.Ekle(siparis);
            var orfline = context.ORFLINE;
            foreach (var satir in satirlar)
            {
                satir.ORDFICHEREF = siparis.LOGICALREF;
                orfline.Ekle(satir);
            }
        });

        /// <summary>
        /// Opens no transaction of its own, unlike Ekle.
        /// </summary>
        public void IptalEtTx(int id, short kullaniciNo)
        {
            // An unknown id throws here, before anything is written.
            var siparis = Bul(id);
            siparis.CANCELLED = 1;
            var orfline = context.ORFLINE;
            foreach (var satir in siparis.Satirlar)
            {
                satir.CANCELLED = 1;
                orfline.Guncelle(satir);
            }
            // No TOTAL changes here, so Kaydet leaves NETTOTAL as it was and only restamps the
            // header.
            Kaydet(siparis, kullaniciNo);
        }

        public void SatirMiktarlariniDegistirTx(int id, SiparisSatirMiktarlariDegistirDto istek, short kullaniciNo)
        {
            var siparis = Bul(id);
            var orfline = context.ORFLINE;
            // A line number missing from the order throws partway through, after earlier lines
            // were already written. A repeated number is applied each time, and the last amount
            // stays.
            foreach (var miktar in istek.Satirlar)
            {
                var satir = Satir(siparis, miktar.SatirNo);
                satir.AMOUNT = miktar.Miktar;
                satir.TOTAL = satir.AMOUNT * satir.PRICE;
                orfline.Guncelle(satir);
            }
            Kaydet(siparis, kullaniciNo);
        }

        public void SatirlariSilTx(int id, SiparisSatirlariSilDto istek, short kullaniciNo)
        {
            var siparis = Bul(id);
            var orfline = context.ORFLINE;
            foreach (var satirNo in istek.SatirNumaralari)
            {
                var satir = Satir(siparis, satirNo);
                siparis.Satirlar.Remove(satir);
                orfline.Sil(satir.LOGICALREF);
            }
            Kaydet(siparis, kullaniciNo);
        }

        private LG_FFF_PP_ORFICHE Bul(int id)
            => IdIleBul(id) ?? throw new KeyNotFoundException($"Sipariş bulunamadı: {id}");

        /// <summary>
        /// Matches on LINENO_, not on LOGICALREF, and the first match wins.
        /// </summary>
        private static LG_FFF_PP_ORFLINE Satir(LG_FFF_PP_ORFICHE siparis, int satirNo)
            => siparis.Satirlar.Find(x => x.LINENO_ == satirNo) ?? throw new KeyNotFoundException($"Sipariş {siparis.LOGICALREF} satırı bulunamadı: {satirNo}");

        private void Kaydet(LG_FFF_PP_ORFICHE siparis, short kullaniciNo)
        {
            // Sums the in-memory lines; with 4 × 10 and 5 × 3 left, this gives 55. The stamp uses
            // local time.
            siparis.NETTOTAL = siparis.Satirlar.Sum(x => x.TOTAL);
            siparis.CAPIBLOCK_MODIFIEDBY = kullaniciNo;
            siparis.CAPIBLOCK_MODIFIEDDATE = DateTime.Now;
            context.ORFICHE.Guncelle(siparis);
        }
    }
}
