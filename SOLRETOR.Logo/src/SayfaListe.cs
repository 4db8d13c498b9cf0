/*
 * One page of rows, with ToplamAdet giving the count of all matches before paging.
 */
namespace SOLRETOR.Logo
{
    public class SayfaListe<T>
    {
        public int ToplamAdet { get; set; }

        public int SatirLimiti { get; set; }

        public int SayfaNo { get; set; }

        public List<T> Data { get; set; }
    }
}
