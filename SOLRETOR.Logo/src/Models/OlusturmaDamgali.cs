/*
 * Base for cards that keep a creation stamp in CAPIBLOCK_ columns. Damgala fills the date, hour,
 * minute and second from the local clock and leaves CAPIBLOCK_CREATEDBY for the caller to set.
 */
namespace SOLRETOR.Logo.Models
{
    /// <summary>
    /// A card that records who added it and when.
    /// </summary>
    public abstract class OlusturmaDamgali
    {
        public short CAPIBLOCK_CREATEDBY { get; set; }

        public DateTime? CAPIBLOCK_CREADEDDATE { get; set; }

        public short CAPIBLOCK_CREATEDHOUR { get; set; }

        public short CAPIBLOCK_CREATEDMIN { get; set; }

        public short CAPIBLOCK_CREATEDSEC { get; set; }

        public void Damgala()
        {
            var simdi = DateTime.Now;
            // Only the date part is kept here; the time goes into three shorts, so 14:05:09 gives
            // 14, 5 and 9.
            CAPIBLOCK_CREADEDDATE = simdi.Date;
            CAPIBLOCK_CREATEDHOUR = (short)simdi.Hour;
            CAPIBLOCK_CREATEDMIN = (short)simdi.Minute;
            CAPIBLOCK_CREATEDSEC = (short)simdi.Second;
        }
    }
}
