namespace SOLRETOR.Logo.Repositories
{
    /// <summary>
    /// A card table found by the filter's CODE (the whole code) and by the filter's property named
    /// as the table's name column (any part of the name).
    /// </summary>
    public class KodAdRepository<T>(Database database, short firmaNo, string adKolonu) : Repository<T>(database, firmaNo) where T : class
    {
        protected string Kosul => $"(@CODE IS NULL OR CODE = @CODE) AND (@{adKolonu} IS NULL OR {adKolonu} LIKE CONCAT('%', @{adKolonu}, '%'))";

        public List<T> Bul(object filtre) => Listele(Kosul, filtre);

        public SayfaListe<T> Bul(SayfaFiltre filtre) => SayfaBul(filtre, Kosul);
    }
}
