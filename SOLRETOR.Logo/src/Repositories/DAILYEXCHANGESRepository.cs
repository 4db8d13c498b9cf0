using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class DAILYEXCHANGESRepository(Database database) : Repository<L_DAILYEXCHANGES>(database)
    {
        /// <summary>
        /// The rates of the day of tarih. The system table holds one set of rates for every firm.
        /// </summary>
        public List<L_DAILYEXCHANGES> Bul(short firmaNo, DateTime tarih)
            => Listele("EDATE >= @gun AND EDATE < @ertesiGun", new { gun = tarih.Date, ertesiGun = tarih.Date.AddDays(1) });
    }
}
