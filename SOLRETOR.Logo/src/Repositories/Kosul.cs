namespace SOLRETOR.Logo.Repositories
{
    internal static class Kosul
    {
        /// <summary>
        /// The filter's optional BaslangicTarihi and BitisTarihi, both included, on the column. Each is
        /// compared before it is tested for null, so that PostgreSQL learns its type from the column.
        /// </summary>
        public static string TarihAraligi(string kolon)
            => $"({kolon} >= @BaslangicTarihi OR @BaslangicTarihi IS NULL) AND ({kolon} <= @BitisTarihi OR @BitisTarihi IS NULL)";
    }
}
