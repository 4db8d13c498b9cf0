namespace SOLRETOR.Logo.Views
{
    /// <summary>
    /// An attribute value given to an item.
    /// </summary>
    public class MalzemeOzellikDegeri
    {
        public int MalzemeRef { get; set; }

        public string MalzemeKodu { get; set; }

        public string OzellikKodu { get; set; }

        public string OzellikAdi { get; set; }

        public string Deger { get; set; }
    }
}
