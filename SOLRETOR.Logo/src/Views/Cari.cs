using SOLRETOR.Logo.Models;

namespace SOLRETOR.Logo.Views
{
    /// <summary>
    /// A customer card with its debits, credits and balance in one period.
    /// </summary>
    public class Cari : LG_FFF_CLCARD
    {
        public double BORC { get; set; }

        public double ALACAK { get; set; }

        public double BAKIYE { get; set; }
    }
}
