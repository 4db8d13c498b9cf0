/*
 * Each public method picks its pair from Sabitler.OzelKodTuru and hands it to TureGoreListele. The
 * method returns every code of that kind, not paged, so callers get the whole list for one kind.
 */
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    /// <summary>
    /// Special and group codes of every kind share one table; a kind is a CODETYPE and SPECODETYPE
    /// pair from Sabitler.OzelKodTuru.
    /// </summary>
    public class SPECODESRepository(Database database, short firmaNo) : Repository<LG_FFF_SPECODES>(database, firmaNo)
    {
        public List<LG_FFF_SPECODES> MalzemeOzelKodlariniListele() => TureGoreListele(Sabitler.OzelKodTuru.MalzemeOzelKodu);

        public List<LG_FFF_SPECODES> MalzemeGrupKodlariniListele() => TureGoreListele(Sabitler.OzelKodTuru.MalzemeGrupKodu);

        public List<LG_FFF_SPECODES> MalzemeAlisFiyatiGrupKodlariniListele() => TureGoreListele(Sabitler.OzelKodTuru.AlisFiyatiGrupKodu);

        public List<LG_FFF_SPECODES> MalzemeSatisFiyatiGrupKodlariniListele() => TureGoreListele(Sabitler.OzelKodTuru.SatisFiyatiGrupKodu);

        public List<LG_FFF_SPECODES> AlinanHizmetKartiOzelKodlariniListele() => TureGoreListele(Sabitler.OzelKodTuru.AlinanHizmetOzelKodu);

        public List<LG_FFF_SPECODES> VerilenHizmetKartiOzelKodlariniListele() => TureGoreListele(Sabitler.OzelKodTuru.VerilenHizmetOzelKodu);

        public List<LG_FFF_SPECODES> CariOzelKodlariniListele() => TureGoreListele(Sabitler.OzelKodTuru.CariOzelKodu);

        public List<LG_FFF_SPECODES> SatisFaturasiOzelKodlariniListele() => TureGoreListele(Sabitler.OzelKodTuru.SatisFaturasiOzelKodu);

        public List<LG_FFF_SPECODES> SatisFaturasiHareketOzelKodlariniListele() => TureGoreListele(Sabitler.OzelKodTuru.SatisFaturasiHareketOzelKodu);

        private List<LG_FFF_SPECODES> TureGoreListele((short CodeType, short SpeCodeType) tur)
            => Database.Query<LG_FFF_SPECODES>(
                $"SELECT * FROM {TabloAdi} WHERE CODETYPE = @CodeType AND SPECODETYPE = @SpeCodeType ORDER BY SPECODE",
                new { tur.CodeType, tur.SpeCodeType });
    }
}
