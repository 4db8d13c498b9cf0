/*
 * Computes an item's unit cost by several rules: the ERP's stored average, price cards, the latest
 * matching stock line, an average over input lines, and first-in-first-out over inputs and
 * outputs. Each query works in the item's main unit. Sonuc then converts the result by the target
 * unit's Carpan and sets Bulundu when a cost was found. With no warehouse, ERPMaliyetiAl matches
 * INVENNO against -1.
 */
using SOLRETOR.Logo.Filters;
using static SOLRETOR.Logo.Sabitler;

namespace SOLRETOR.Logo.Services
{
    /// <summary>
    /// An item's unit cost, each method by its own rule, in the unit asked for. The stock lines'
    /// AMOUNT is in their unit, UINFO2 of which make UINFO1 of the item's main unit.
    /// </summary>
    public class MaliyetService(PeriodContext context)
    {
        /// <summary>
        /// Turns a line's PRICE per its own unit into a price per main unit: 120 with UINFO1 12 and
        /// UINFO2 1 gives 10.
        /// </summary>
        private const string AnaBirimFiyati = "PRICE * UINFO2 / UINFO1";

        /// <summary>
        /// Takes only non-cancelled material lines of the item with a positive AMOUNT, which also
        /// keeps the divisions by AMOUNT away from zero.
        /// </summary>
        private const string MalzemeSatiri = "STOCKREF = @malzemeId AND LINETYPE = @satirTuru AND CANCELLED = 0 AND AMOUNT > 0";

        private string STLINE => Tablo("LG_FFF_PP_STLINE");

        private string Tablo(string ad) => TabloAdi.Al(ad, context.FirmaNo, context.DonemNo);

        /// <summary>
        /// The cost that the ERP keeps for the item, in the warehouse when one is given.
        /// </summary>
        public MaliyetSonuc ERPMaliyetiAl(int malzemeId, int birimId, short? ambarNo)
            => Sonuc(context.Database.QueryFirstOrDefault<double?>(
                $"SELECT AVGVALUE FROM {Tablo("LG_FFF_PP_STINVTOT")} WHERE STOCKREF = @malzemeId AND INVENNO = @ambar ORDER BY DATE_ DESC, LOGICALREF DESC",
                new { malzemeId, ambar = ambarNo ?? -1 }), malzemeId, birimId);

        public MaliyetSonuc SatinAlmaFiyatKartiMaliyetiAl(int malzemeId, int birimId, DateTime tarih, short? oncelik, short? siralama)
            => FiyatKartiMaliyeti(FiyatKartiTuru.Alis, malzemeId, birimId, tarih, oncelik, siralama);

        public MaliyetSonuc SatisFiyatKartiMaliyetiAl(int malzemeId, int birimId, DateTime tarih, short? oncelik, short? siralama)
            => FiyatKartiMaliyeti(FiyatKartiTuru.Satis, malzemeId, birimId, tarih, oncelik, siralama);

        public MaliyetSonuc SonSatinAlmaMaliyetiAl(int malzemeId, int hedefBirimId, DateTime tarih, short? ambarNo, double? minimumMaliyet, bool net)
            => SonSatirMaliyeti(malzemeId, hedefBirimId, tarih, ambarNo, minimumMaliyet, net, "TRCODE", StokHareketTuru.SatinAlma);

        public MaliyetSonuc SonSatisMaliyetiAl(int malzemeId, int hedefBirimId, DateTime tarih, short? ambarNo, double? minimumMaliyet, bool net)
            => SonSatirMaliyeti(malzemeId, hedefBirimId, tarih, ambarNo, minimumMaliyet, net, "TRCODE", StokHareketTuru.PerakendeSatis, StokHareketTuru.ToptanSatis);

        public MaliyetSonuc SonUretimdenGirisMaliyeti(int malzemeId, DateTime tarih, short? ambarNo, double? minimumMaliyet, int hedefBirimId)
            => SonSatirMaliyeti(malzemeId, hedefBirimId, tarih, ambarNo, minimumMaliyet, false, "TRCODE", StokHareketTuru.UretimdenGiris);

        /// <summary>
        /// With ambarTransferleriniDahilEt set, AmbarGiris lines count as inputs too. This test is
        /// on IOCODE rather than TRCODE.
        /// </summary>
        public MaliyetSonuc SonGirisMaliyeti(int malzemeId, DateTime tarih, short? ambarNo, double? minimumMaliyet, bool ambarTransferleriniDahilEt, int hedefBirimId)
            => SonSatirMaliyeti(malzemeId, hedefBirimId, tarih, ambarNo, minimumMaliyet, false, "IOCODE",
                ambarTransferleriniDahilEt ? [GirisCikis.Giris, GirisCikis.AmbarGiris] : [GirisCikis.Giris]);

        /// <summary>
        /// The amount-weighted average unit price of the item's input lines in the period, in its main unit.
        /// </summary>
        public MaliyetSonuc OrtalamaMaliyetAl(int malzemeId, short? ambarNo)
            => Sonuc(context.Database.ExecuteScalar<double?>(
                $"SELECT SUM(PRICE * AMOUNT) / SUM(AMOUNT * UINFO1 / UINFO2) FROM {STLINE} WHERE {MalzemeSatiri} AND IOCODE = @giris AND (@ambarNo IS NULL OR SOURCEINDEX = @ambarNo)",
                new { malzemeId, satirTuru = SatirTuru.Malzeme, giris = GirisCikis.Giris, ambarNo }), 1);

        /// <summary>
        /// The average unit price of what is still in stock on tarih, outputs having used up the earliest inputs.
        /// </summary>
        public MaliyetSonuc StoktaKalanlarinOrtalamasiMaliyeti(int malzemeId, DateTime tarih, int hedefBirimId)
            => Fifo(malzemeId, tarih, hedefBirimId, double.MaxValue);

        /// <summary>
        /// The unit cost of taking satirMiktari (in the unit hedefBirimId) more out of stock on tarih, earliest inputs first.
        /// </summary>
        public MaliyetSonuc StokFifoMaliyeti(int malzemeId, DateTime tarih, int hedefBirimId, double satirMiktari)
            => Fifo(malzemeId, tarih, hedefBirimId, satirMiktari);

        private double Carpan(int malzemeId, int birimId) => context.FirmContext.ITMUNITA.AnaBirimCarpani(malzemeId, birimId);

        /// <summary>
        /// The unit factor is looked up only when a cost was found. Otherwise the result is 0 with
        /// Bulundu false.
        /// </summary>
        private MaliyetSonuc Sonuc(double? anaBirimMaliyeti, int malzemeId, int birimId)
            => Sonuc(anaBirimMaliyeti, anaBirimMaliyeti is null ? 1 : Carpan(malzemeId, birimId));

        /// <summary>
        /// Multiplies the main-unit cost by carpan, the main units in the target unit: 10 per piece
        /// with carpan 12 gives 120.
        /// </summary>
        private static MaliyetSonuc Sonuc(double? anaBirimMaliyeti, double carpan)
            => new() { Bulundu = anaBirimMaliyeti is not null, BirimMaliyet = (anaBirimMaliyeti ?? 0) * carpan };

        private MaliyetSonuc FiyatKartiMaliyeti(short tur, int malzemeId, int birimId, DateTime tarih, short? oncelik, short? siralama)
        {
            var kart = context.FirmContext.PRCLIST.IlkKartBul(
                new MalzemeFiyatKartiSayfaFiltre { CARDREF = malzemeId, PTYPE = tur, PRIORITY = oncelik, TARIH = tarih }, siralama);
            // Divides by the card unit's factor to reach the main unit, then Sonuc multiplies by
            // the target unit's factor: 120 per box of 12, asked per piece, gives 10.
            return kart is null ? new MaliyetSonuc() : Sonuc(kart.PRICE / Carpan(malzemeId, kart.UOMREF), malzemeId, birimId);
        }

        private MaliyetSonuc SonSatirMaliyeti(int malzemeId, int birimId, DateTime tarih, short? ambarNo, double? minimumMaliyet, bool net, string kolon, params short[] kodlar)
        {
            // Net divides LINENET by the line's main-unit quantity: 240 for 2 boxes of 12 gives
            // 10.
            var fiyat = net ? "LINENET * UINFO2 / (AMOUNT * UINFO1)" : AnaBirimFiyati;
            var carpan = Carpan(malzemeId, birimId);
            // The minimum arrives in the target unit and is divided by carpan into the main unit;
            // a null minimum skips its test. The latest line on or before tarih wins.
            return Sonuc(context.Database.QueryFirstOrDefault<double?>(
                $"SELECT {fiyat} FROM {STLINE} WHERE {MalzemeSatiri} AND {kolon} IN (@kod1, @kod2) AND DATE_ <= @tarih " +
                $"AND (@ambarNo IS NULL OR SOURCEINDEX = @ambarNo) AND (@minimum IS NULL OR {fiyat} >= @minimum) ORDER BY DATE_ DESC, LOGICALREF DESC",
                new { malzemeId, satirTuru = SatirTuru.Malzeme, kod1 = kodlar[0], kod2 = kodlar[^1], tarih, ambarNo, minimum = minimumMaliyet / carpan }), carpan);
        }

        private MaliyetSonuc Fifo(int malzemeId, DateTime tarih, int birimId, double miktar)
        {
            // Converts quantities to main units and prices to per main unit, so lines in different
            // units add up. Only plain input and output codes are read, in date and then
            // LOGICALREF order.
            var satirlar = context.Database.Query<(short IOCODE, double Miktar, double Fiyat)>(
                $"SELECT IOCODE, AMOUNT * UINFO1 / UINFO2 AS Miktar, {AnaBirimFiyati} AS Fiyat FROM {STLINE} " +
                $"WHERE {MalzemeSatiri} AND IOCODE IN (@giris, @cikis) AND DATE_ <= @tarih ORDER BY DATE_, LOGICALREF",
                new { malzemeId, satirTuru = SatirTuru.Malzeme, giris = GirisCikis.Giris, cikis = GirisCikis.Cikis, tarih });
            var carpan = Carpan(malzemeId, birimId);
            // cikan is all output up to tarih, charged against the earliest inputs. alinacak is
            // the amount asked, in main units.
            double cikan = satirlar.Where(x => x.IOCODE == GirisCikis.Cikis).Sum(x => x.Miktar), alinacak = miktar * carpan, alinan = 0, tutar = 0;
            foreach (var giris in satirlar.Where(x => x.IOCODE == GirisCikis.Giris))
            {
                // Inputs of 10 at 5 and 10 at 7 with 4 output leave 6 of the first. Asking for 8
                // takes 6 at 5 and 2 at 7, an average of 44 / 8 = 5.5.
                var kalan = giris.Miktar - Math.Min(giris.Miktar, cikan);
                cikan -= giris.Miktar - kalan;
                // Takes no more than what is left of this input or still wanted. With
                // double.MaxValue as miktar, everything left is taken.
                var alan = Math.Min(kalan, alinacak - alinan);
                alinan += alan;
                tutar += alan * giris.Fiyat;
            }
            // Averages over what was actually taken, which is less than asked when stock runs
            // short. Taking nothing gives Bulundu false.
            return Sonuc(alinan > 0 ? tutar / alinan : null, carpan);
        }
    }
}
