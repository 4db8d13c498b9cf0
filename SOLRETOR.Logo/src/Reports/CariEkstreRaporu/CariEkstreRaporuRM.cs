namespace SOLRETOR.Logo.Reports.CariEkstreRaporu
{
    /// <summary>
    /// A customer movement: SIGN 0 debits, 1 credits the customer; the balance is debit less credit.
    /// </summary>
    public class CariEkstreRaporuRM : BakiyeliRM
    {
        internal int FaturaId { get; set; }

        internal override double Fark => Borc - Alacak;

        public string CariKodu { get; set; }

        public string CariUnvani { get; set; }

        public string Aciklama { get; set; }

        public double Borc { get; set; }

        public double Alacak { get; set; }
    }
}
