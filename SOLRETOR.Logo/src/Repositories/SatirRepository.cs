namespace SOLRETOR.Logo.Repositories
{
    /// <summary>
    /// The lines of a document, each pointing at its header through the column baslikKolonu.
    /// </summary>
    public class SatirRepository<T>(Database database, short firmaNo, short donemNo, string baslikKolonu)
        : Repository<T>(database, firmaNo, donemNo) where T : class
    {
        public List<T> BaslikIleListele(int baslikId)
            => Listele($"{baslikKolonu} = @baslikId", new { baslikId });

        public void BaslikIleSil(int baslikId)
            => Database.Execute($"DELETE FROM {TabloAdi} WHERE {baslikKolonu} = @baslikId", new { baslikId });
    }
}
