using System.Reflection;

namespace SOLRETOR.Logo.Repositories
{
    /// <summary>
    /// A table searched a page at a time by its filter: each property that the filter declares,
    /// when given, equals the column of its name.
    /// </summary>
    public class FiltreliRepository<T, TFiltre>(Database database, short firmaNo, short donemNo = 0, string siralama = "LOGICALREF")
        : Repository<T>(database, firmaNo, donemNo) where T : class where TFiltre : SayfaFiltre
    {
        private static readonly string Kosul = string.Join(" AND ", typeof(TFiltre)
            .GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Select(p => $"(@{p.Name} IS NULL OR {p.Name} = @{p.Name})"));

        public SayfaListe<T> Bul(TFiltre filtre) => SayfaBul(filtre, Kosul, siralama);
    }
}
