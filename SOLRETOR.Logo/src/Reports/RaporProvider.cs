using Dapper;
using SOLRETOR.Logo.Reports.CariEkstreRaporu;
using SOLRETOR.Logo.Reports.KasaEkstreRaporu;
using static SOLRETOR.Logo.Sabitler;

namespace SOLRETOR.Logo.Reports
{
    /// <summary>
    /// A report over one period. The filter's properties are its queries' parameters; LG_FFF_ and
    /// _PP_ in their table names become the context's firm and period.
    /// </summary>
    public abstract class RaporProvider<TFilter>(PeriodContext context) where TFilter : RaporFilter
    {
        public TFilter Filter { get; set; }

        protected static string TarihAraligi(string kolon) => Repositories.Kosul.TarihAraligi(kolon);

        protected static string Bitis(string kolon) => $"({kolon} <= @BitisTarihi OR @BitisTarihi IS NULL)";

        protected static string Esit(string kolon, string parametre) => $"({kolon} = @{parametre} OR @{parametre} IS NULL)";

        protected List<T> Sorgu<T>(string sql, params object[] ekParametreler)
        {
            var parametreler = new DynamicParameters(Filter);
            foreach (var ek in ekParametreler)
            {
                parametreler.AddDynamicParams(ek);
            }
            return context.Database.Query<T>(TabloAdi.Al(sql, context.FirmaNo, context.DonemNo), parametreler);
        }

        protected bool Aralikta(BakiyeliRM satir) => Filter.BaslangicTarihi == null || satir.Tarih >= Filter.BaslangicTarihi;

        /// <summary>
        /// Gives each row its account's balance after it; the rows before the start date only open
        /// the balance and are left out.
        /// </summary>
        protected List<T> Yuruyen<T>(List<T> satirlar) where T : BakiyeliRM
        {
            var bakiyeler = new Dictionary<int, double>();
            satirlar.ForEach(x => x.Bakiye = bakiyeler[x.Hesap] = bakiyeler.GetValueOrDefault(x.Hesap) + x.Fark);
            return satirlar.FindAll(Aralikta);
        }

        private static string Yonler(string borc, string alacak)
            => $"CASE WHEN L.SIGN = @Borc THEN L.AMOUNT ELSE 0 END {borc}, CASE WHEN L.SIGN = @Alacak THEN L.AMOUNT ELSE 0 END {alacak}";

        /// <summary>
        /// The movements of the filter's customer (CLIENTREF) up to the end date, by customer and date.
        /// </summary>
        protected List<T> CariHareketleri<T>() where T : CariEkstreRaporuRM
            => Sorgu<T>($"SELECT L.CLIENTREF Hesap, C.CODE CariKodu, C.DEFINITION_ CariUnvani, L.DATE_ Tarih, L.TRANNO FisNo, L.TRCODE Tur, L.LINEEXP Aciklama,"
                + $" CASE WHEN L.MODULENR = @Fatura THEN L.SOURCEFREF ELSE 0 END FaturaId, {Yonler("Borc", "Alacak")}"
                + " FROM LG_FFF_PP_CLFLINE L JOIN LG_FFF_CLCARD C ON C.LOGICALREF = L.CLIENTREF"
                + $" WHERE L.CANCELLED = 0 AND {Esit("L.CLIENTREF", "CLIENTREF")} AND {Bitis("L.DATE_")} ORDER BY C.CODE, L.DATE_, L.LOGICALREF",
                new { Modul.Fatura, Yon.Borc, Yon.Alacak });

        /// <summary>
        /// The lines of the filter's cash box (CARDREF) up to the end date, by cash box and date.
        /// </summary>
        protected List<KasaEkstreRaporuRM> KasaSatirlari()
            => Sorgu<KasaEkstreRaporuRM>($"SELECT L.CARDREF Hesap, K.CODE KasaKodu, K.NAME KasaAdi, L.DATE_ Tarih, L.FICHENO FisNo, L.TRCODE Tur, L.LINEEXP Aciklama, {Yonler("Giris", "Cikis")}"
                + $" FROM LG_FFF_PP_KSLINES L JOIN LG_FFF_KSCARD K ON K.LOGICALREF = L.CARDREF WHERE {Esit("L.CARDREF", "CARDREF")} AND {Bitis("L.DATE_")} ORDER BY K.CODE, L.DATE_, L.LOGICALREF",
                new { Yon.Borc, Yon.Alacak });

        /// <summary>
        /// Stock lines that are not cancelled and meet the condition, in date order, with their slip,
        /// customer and item or service.
        /// </summary>
        protected List<T> StokSatirlari<T>(string kosul, object ekParametreler = null)
        {
            const string miktar = "L.AMOUNT * L.UINFO1 / L.UINFO2";
            return Sorgu<T>($"SELECT L.STOCKREF Hesap, L.INVOICEREF, L.DATE_ Tarih, L.TRCODE Tur, L.SOURCEINDEX AmbarNo, COALESCE(F.FICHENO, S.FICHENO) FisNo,"
                + " C.CODE CariKodu, C.DEFINITION_ CariUnvani, COALESCE(I.CODE, H.CODE) StokKodu, COALESCE(I.NAME, H.DEFINITION_) StokAdi,"
                + $" {miktar} Miktar, L.PRICE * L.UINFO2 / L.UINFO1 Fiyat, L.TOTAL Tutar,"
                + $" CASE WHEN L.IOCODE IN (@Giris, @AmbarGiris) THEN {miktar} ELSE 0 END Giris, CASE WHEN L.IOCODE IN (@AmbarCikis, @Cikis) THEN {miktar} ELSE 0 END Cikis"
                + " FROM LG_FFF_PP_STLINE L LEFT JOIN LG_FFF_PP_INVOICE F ON F.LOGICALREF = L.INVOICEREF LEFT JOIN LG_FFF_PP_STFICHE S ON S.LOGICALREF = L.STFICHEREF"
                + " LEFT JOIN LG_FFF_CLCARD C ON C.LOGICALREF = L.CLIENTREF LEFT JOIN LG_FFF_ITEMS I ON L.LINETYPE = @Malzeme AND I.LOGICALREF = L.STOCKREF"
                + " LEFT JOIN LG_FFF_SRVCARD H ON L.LINETYPE = @Hizmet AND H.LOGICALREF = L.STOCKREF"
                + $" WHERE L.CANCELLED = 0 AND {kosul} ORDER BY L.DATE_, L.LOGICALREF",
                new { SatirTuru.Malzeme, SatirTuru.Hizmet, GirisCikis.Giris, GirisCikis.AmbarGiris, GirisCikis.AmbarCikis, GirisCikis.Cikis },
                ekParametreler);
        }
    }
}
