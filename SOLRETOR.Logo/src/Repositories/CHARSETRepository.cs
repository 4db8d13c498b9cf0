/*
 * Lists every row of the firm's LG_FFF_CHARSET table, ordered by CODE rather than by LOGICALREF.
 */
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class CHARSETRepository(Database database, short firmaNo) : Repository<LG_FFF_CHARSET>(database, firmaNo)
    {
        public List<LG_FFF_CHARSET> Bul() => Database.Query<LG_FFF_CHARSET>($"SELECT * FROM {TabloAdi} ORDER BY CODE");
    }
}
