using SOLRETOR.Logo.Filters;

namespace SOLRETOR.Logo.Repositories
{
    /// <summary>
    /// A document header with a kind (TRCODE), a customer (CLIENTREF) and a date: invoices, orders.
    /// </summary>
    public class FisRepository<T>(Database database, short firmaNo, short donemNo) : Repository<T>(database, firmaNo, donemNo) where T : class
    {
        public List<T> Bul(FisFiltre filtre)
            => Database.Query<T>(
                $"SELECT * FROM {TabloAdi} WHERE (@CLIENTREF IS NULL OR CLIENTREF = @CLIENTREF) AND (@TRCODE IS NULL OR TRCODE = @TRCODE) AND {Kosul.TarihAraligi("DATE_")} ORDER BY DATE_, LOGICALREF",
                filtre);
    }
}
