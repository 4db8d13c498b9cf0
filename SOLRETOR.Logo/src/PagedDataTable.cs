/*
 * One page of query results as a DataTable, with the total row count, the row limit and the page
 * number.
 */
using System.Data;

namespace SOLRETOR.Logo
{
    public class PagedDataTable
    {
        public int ToplamAdet { get; set; }

        public int SatirLimiti { get; set; }

        public int SayfaNo { get; set; }

        public DataTable Data { get; set; }
    }
}
