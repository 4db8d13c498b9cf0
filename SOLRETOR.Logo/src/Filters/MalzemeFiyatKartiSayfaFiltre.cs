namespace SOLRETOR.Logo.Filters
{
    public class MalzemeFiyatKartiSayfaFiltre : SayfaFiltre
    {
        /// <summary>
        /// The item.
        /// </summary>
        public int? CARDREF { get; set; }

        /// <summary>
        /// Purchase or sales, as Sabitler.FiyatKartiTuru.
        /// </summary>
        public short? PTYPE { get; set; }

        public short? PRIORITY { get; set; }

        /// <summary>
        /// Cards valid on this day.
        /// </summary>
        public DateTime? TARIH { get; set; }
    }
}
