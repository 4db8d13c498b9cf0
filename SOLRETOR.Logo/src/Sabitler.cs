namespace SOLRETOR.Logo
{
    /// <summary>
    /// Slip and line kinds as the ERP numbers them, named once for the services, the reports and
    /// the schema's comments alike.
    /// </summary>
    public static class Sabitler
    {
        /// <summary>
        /// STLINE.TRCODE, and STFICHE.TRCODE of the slip that holds the line.
        /// </summary>
        public static class StokHareketTuru
        {
            public const short SatinAlma = 1;
            public const short PerakendeSatis = 7;
            public const short ToptanSatis = 8;
            public const short UretimdenGiris = 13;
            public const short AmbarTransferi = 25;
        }

        /// <summary>
        /// INVOICE.TRCODE.
        /// </summary>
        public static class FaturaTuru
        {
            public const short SatinAlma = 1;
            public const short PerakendeSatisIade = 2;
            public const short ToptanSatisIade = 3;
            public const short AlinanHizmet = 4;
            public const short PerakendeSatis = 7;
            public const short ToptanSatis = 8;
        }

        /// <summary>
        /// STLINE.IOCODE: which way the line moves stock.
        /// </summary>
        public static class GirisCikis
        {
            public const short Giris = 1;
            public const short AmbarGiris = 2;
            public const short AmbarCikis = 3;
            public const short Cikis = 4;
        }

        /// <summary>
        /// STLINE.LINETYPE: what STOCKREF points at.
        /// </summary>
        public static class SatirTuru
        {
            public const short Malzeme = 0;
            public const short Hizmet = 4;
        }

        /// <summary>
        /// CLFLINE.TRCODE, and CLFICHE.TRCODE of the customer slip that holds the line. An
        /// invoice's movement takes 30 plus the invoice's kind.
        /// </summary>
        public static class CariHareketTuru
        {
            public const short NakitTahsilat = 1;
            public const short NakitOdeme = 2;
            public const short Fatura = 30;
        }

        /// <summary>
        /// CLFLINE.MODULENR: the module of the slip that SOURCEFREF points at.
        /// </summary>
        public static class Modul
        {
            public const short Fatura = 4;
            public const short CariFis = 5;
            public const short Kasa = 10;
        }

        /// <summary>
        /// CLFLINE.SIGN and KSLINES.SIGN.
        /// </summary>
        public static class Yon
        {
            public const short Borc = 0;
            public const short Alacak = 1;
        }

        /// <summary>
        /// The kinds of SPECODES rows, each a (CODETYPE, SPECODETYPE) pair.
        /// </summary>
        public static class OzelKodTuru
        {
            public static readonly (short CodeType, short SpeCodeType) MalzemeOzelKodu = (1, 1);
            public static readonly (short CodeType, short SpeCodeType) AlinanHizmetOzelKodu = (1, 2);
            public static readonly (short CodeType, short SpeCodeType) VerilenHizmetOzelKodu = (1, 3);
            public static readonly (short CodeType, short SpeCodeType) CariOzelKodu = (1, 26);
            public static readonly (short CodeType, short SpeCodeType) SatisFaturasiOzelKodu = (1, 32);
            public static readonly (short CodeType, short SpeCodeType) SatisFaturasiHareketOzelKodu = (1, 33);
            public static readonly (short CodeType, short SpeCodeType) MalzemeGrupKodu = (4, 1);
            public static readonly (short CodeType, short SpeCodeType) AlisFiyatiGrupKodu = (4, 13);
            public static readonly (short CodeType, short SpeCodeType) SatisFiyatiGrupKodu = (4, 14);
        }

        /// <summary>
        /// PRCLIST.PTYPE.
        /// </summary>
        public static class FiyatKartiTuru
        {
            public const short Alis = 1;
            public const short Satis = 2;
        }

        /// <summary>
        /// Which of an item's valid price cards gives its cost: the first by PRIORITY, the one that
        /// began last, the cheapest or the dearest.
        /// </summary>
        public static class FiyatKartiSiralama
        {
            public const short Oncelik = 0;
            public const short SonBaslayan = 1;
            public const short EnDusukFiyat = 2;
            public const short EnYuksekFiyat = 3;
        }
    }
}
