namespace SOLRETOR.Logo.Reports.KasaEkstreRaporu
{
    /// <summary>
    /// A cash line: SIGN 0 brings money in, 1 takes it out; the balance is in less out.
    /// </summary>
    public class KasaEkstreRaporuRM : BakiyeliRM
    {
        internal override double Fark => Giris - Cikis;

        public string KasaKodu { get; set; }

        public string KasaAdi { get; set; }

        public string Aciklama { get; set; }

        public double Giris { get; set; }

        public double Cikis { get; set; }
    }
}
