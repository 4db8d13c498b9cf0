namespace SOLRETOR.Logo.Reports.MalzemeEkstreRaporu
{
    /// <summary>
    /// A stock movement of an item in its main unit, with the item's quantity after it.
    /// </summary>
    public class MalzemeEkstreRaporuRM : BakiyeliRM
    {
        internal override double Fark => Giris - Cikis;

        public short AmbarNo { get; set; }

        public double Giris { get; set; }

        public double Cikis { get; set; }

        public double Fiyat { get; set; }
    }
}
