/*
 * Gives generic access to the table of model type T: listing, lookup by LOGICALREF or CODE,
 * insert, update, delete and paged search. The constructor resolves the table name once from T's
 * name, firm and period. Tablo resolves joined tables the same way. Writes use the columns in
 * Kolonlar.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;

namespace SOLRETOR.Logo.Repositories
{
    /// <summary>
    /// Reads and writes the table named after T, as TabloAdi names it.
    /// </summary>
    public class Repository<T> where T : class
    {
        /// <summary>
        /// The writable scalar properties of T, found once per T. LOGICALREF is left out because
        /// Ekle takes it from Insert and Guncelle uses it only in WHERE.
        /// </summary>
        private static readonly PropertyInfo[] Kolonlar = typeof(T).GetProperties()
            .Where(p => p.CanWrite && p.Name != "LOGICALREF" && p.GetCustomAttribute<NotMappedAttribute>() == null && KolonTipi(p.PropertyType))
            .ToArray();

        protected readonly Database Database;
        protected readonly short FirmaNo;
        protected readonly short DonemNo;
        protected readonly string TabloAdi;

        public Repository(Database database, short firmaNo = 0, short donemNo = 0)
        {
            Database = database;
            FirmaNo = firmaNo;
            DonemNo = donemNo;
            TabloAdi = Tablo(typeof(T).Name);
        }

        /// <summary>
        /// The Logo. prefix is needed because the TabloAdi field hides the TabloAdi class here.
        /// </summary>
        protected string Tablo(string ad) => Logo.TabloAdi.Al(ad, FirmaNo, DonemNo);

        public List<T> Listele() => Database.Query<T>($"SELECT * FROM {TabloAdi} ORDER BY LOGICALREF");

        public T IdIleBul(int id) => Database.QueryFirstOrDefault<T>($"SELECT * FROM {TabloAdi} WHERE LOGICALREF = @id", new { id });

        /// <summary>
        /// The card whose CODE is kod, for the tables that have one.
        /// </summary>
        public T KodIleBul(string kod) => Database.QueryFirstOrDefault<T>($"SELECT * FROM {TabloAdi} WHERE CODE = @kod", new { kod });

        public void Ekle(T kayit)
        {
            // Insert returns the new LOGICALREF, which is written back to the caller's object. T
            // must have a writable int LOGICALREF.
            int id = Database.Insert(TabloAdi, Kolonlar.Select(x => x.Name), kayit);
            typeof(T).GetProperty("LOGICALREF").SetValue(kayit, id);
        }

        public void Sil(int id) => Database.Execute($"DELETE FROM {TabloAdi} WHERE LOGICALREF = @id", new { id });

        public void Guncelle(T kayit)
        {
            // Every column in Kolonlar is set, so a property left null or at its default
            // overwrites the stored value.
            var atamalar = string.Join(", ", Kolonlar.Select(x => $"{x.Name} = @{x.Name}"));
            Database.Execute($"UPDATE {TabloAdi} SET {atamalar} WHERE LOGICALREF = @LOGICALREF", kayit);
        }

        /// <summary>
        /// The rows of this table that meet the condition, a page at a time. The filter's properties
        /// are the query's parameters.
        /// </summary>
        protected SayfaListe<T> SayfaBul(SayfaFiltre filtre, string kosul, string siralama = "LOGICALREF")
            => SayfaBul<T>(filtre, "*", $"{TabloAdi} WHERE {kosul}", siralama);

        /// <summary>
        /// ToplamAdet counts all matching rows. The page comes from SayfaSecimi after ORDER BY, so
        /// siralama should end in a unique column such as LOGICALREF, or pages may repeat or skip
        /// rows.
        /// </summary>
        protected SayfaListe<TSatir> SayfaBul<TSatir>(SayfaFiltre filtre, string secim, string kaynak, string siralama, object ekParametreler = null)
        {
            var parametreler = filtre.Parametreler(ekParametreler);
            return new SayfaListe<TSatir>
            {
                ToplamAdet = Database.ExecuteScalar<int>($"SELECT COUNT(*) FROM {kaynak}", parametreler),
                SatirLimiti = filtre.SatirLimiti,
                SayfaNo = filtre.SayfaNo,
                Data = Database.Query<TSatir>($"SELECT {secim} FROM {kaynak} ORDER BY {siralama} {SayfaFiltre.SayfaSecimi}", parametreler)
            };
        }

        private static bool KolonTipi(Type tip)
        {
            // Unwraps Nullable so that int? and DateTime? count like int and DateTime. Lists and
            // other classes are not columns.
            tip = Nullable.GetUnderlyingType(tip) ?? tip;
            return tip.IsPrimitive || tip.IsEnum || tip == typeof(string) || tip == typeof(DateTime) || tip == typeof(decimal);
        }

        protected List<T> Listele(string kosul, object parametreler)
            => Database.Query<T>($"SELECT * FROM {TabloAdi} WHERE {kosul} ORDER BY LOGICALREF", parametreler);
    }
}
