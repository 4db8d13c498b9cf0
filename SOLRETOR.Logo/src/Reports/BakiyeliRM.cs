namespace SOLRETOR.Logo.Reports
{
    /// <summary>
    /// A movement of an account (customer, item, cash box) with the account's balance after it.
    /// </summary>
    public abstract class BakiyeliRM
    {
        internal int Hesap { get; set; }

        internal abstract double Fark { get; }

        public DateTime Tarih { get; set; }

        public string FisNo { get; set; }

        public short Tur { get; set; }

        public double Bakiye { get; set; }
    }
}
