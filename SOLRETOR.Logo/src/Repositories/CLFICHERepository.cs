using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class CLFICHERepository(Database database, short firmaNo, short donemNo) : Repository<LG_FFF_PP_CLFICHE>(database, firmaNo, donemNo)
    {
        /// <summary>
        /// The slip with its lines: the customer movements of the customer-slip module that point at it.
        /// </summary>
        public new LG_FFF_PP_CLFICHE IdIleBul(int id)
        {
            var fis = base.IdIleBul(id);
            fis?.Satirlar = Database.Query<LG_FFF_PP_CLFLINE>(
                $"SELECT * FROM {Tablo("LG_FFF_PP_CLFLINE")} WHERE MODULENR = @Modul AND SOURCEFREF = @id ORDER BY LOGICALREF",
                new { Modul = Sabitler.Modul.CariFis, id });
            return fis;
        }
    }
}
