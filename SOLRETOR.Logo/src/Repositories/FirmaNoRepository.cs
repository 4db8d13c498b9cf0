namespace SOLRETOR.Logo.Repositories
{
    /// <summary>
    /// A system table whose rows belong to the firm in their FIRMNR.
    /// </summary>
    public class FirmaNoRepository<T>(Database database) : Repository<T>(database) where T : class
    {
        public List<T> FirmaNoIleBul(short firmaNo) => Listele("FIRMNR = @firmaNo", new { firmaNo });
    }
}
