/*
 * Pages the period's demand slips by FICHENO, STATUS and a TarihAraligi on DATE_, and changes a
 * slip's STATUS.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class DEMANDFICHERepository(Database database, short firmaNo, short donemNo) : Repository<LG_FFF_PP_DEMANDFICHE>(database, firmaNo, donemNo)
    {
        public SayfaListe<LG_FFF_PP_DEMANDFICHE> Bul(TalepFisiSayfaFiltre filtre)
            => SayfaBul(filtre, $"(@FICHENO IS NULL OR FICHENO = @FICHENO) AND (@STATUS IS NULL OR STATUS = @STATUS) AND {Kosul.TarihAraligi("DATE_")}");

        /// <summary>
        /// Sets only STATUS and leaves the other columns as stored, unlike Guncelle, which writes
        /// every column.
        /// </summary>
        public void DurumGuncelle(int id, short durum)
            => Database.Execute($"UPDATE {TabloAdi} SET STATUS = @durum WHERE LOGICALREF = @id", new { id, durum });
    }
}
