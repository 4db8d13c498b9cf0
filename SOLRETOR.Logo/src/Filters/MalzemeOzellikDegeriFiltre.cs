namespace SOLRETOR.Logo.Filters
{
    public class MalzemeOzellikDegeriFiltre
    {
        public int? ITEMREF { get; set; }

        /// <summary>
        /// The attribute's code.
        /// </summary>
        public string CHARCODE { get; set; }
    }
}
