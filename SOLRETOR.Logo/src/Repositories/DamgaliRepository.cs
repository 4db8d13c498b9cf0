using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Repositories
{
    /// <summary>
    /// A firm's card table whose rows are stamped with their creation time when added.
    /// </summary>
    public class DamgaliRepository<T>(Database database, short firmaNo) : Repository<T>(database, firmaNo) where T : OlusturmaDamgali
    {
        public new void Ekle(T kayit)
        {
            kayit.Damgala();
            base.Ekle(kayit);
        }
    }
}
