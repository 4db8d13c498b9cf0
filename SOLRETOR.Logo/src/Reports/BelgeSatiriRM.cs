namespace SOLRETOR.Logo.Reports
{
    /// <summary>
    /// A stock line with the number and date of its slip and its customer.
    /// </summary>
    public class BelgeSatiriRM : StokSatiriRM
    {
        public string FisNo { get; set; }

        public DateTime Tarih { get; set; }

        public string CariKodu { get; set; }

        public string CariUnvani { get; set; }
    }
}
