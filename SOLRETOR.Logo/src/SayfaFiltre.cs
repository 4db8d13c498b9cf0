using Dapper;

namespace SOLRETOR.Logo
{
    public class SayfaFiltre
    {
        internal const string SayfaSecimi = "OFFSET @Atla ROWS FETCH NEXT @SatirLimiti ROWS ONLY";

        /// <summary>
        /// Counted from 1.
        /// </summary>
        public int SayfaNo { get; set; } = 1;

        public int SatirLimiti { get; set; } = 100;

        /// <summary>
        /// The filter's properties, the extra parameters and the rows to skip (Atla), for SayfaSecimi.
        /// </summary>
        internal DynamicParameters Parametreler(object ekParametreler = null)
        {
            var parametreler = new DynamicParameters(this);
            parametreler.AddDynamicParams(ekParametreler);
            parametreler.Add("Atla", (SayfaNo - 1) * SatirLimiti);
            return parametreler;
        }
    }
}
