/*
 * Finds L_CAPIUSER rows by exact NR and by a substring of NAME. A null value skips its test, and
 * no firm number is passed.
 */
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    public class CAPIUSERRepository(Database database) : Repository<L_CAPIUSER>(database)
    {
        public List<L_CAPIUSER> Bul(KullaniciFiltre filtre)
            => Listele("(@NR IS NULL OR NR = @NR) AND (@NAME IS NULL OR NAME LIKE CONCAT('%', @NAME, '%'))", filtre);
    }
}
