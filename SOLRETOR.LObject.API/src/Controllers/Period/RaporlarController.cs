/*
 * Publishes the period's reports as endpoints that all follow one pattern. Each creates a new
 * provider over the route's PeriodContext, sets its Filter from the request, and then calls the
 * method that builds the result. The Filter must be set before GetReport or GetAlimlar runs,
 * because the provider is created without it. Most reports read their filter from the query string
 * with GET. The two allocation reports instead take it from a POST body and share one provider
 * class, calling different methods.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Reports.CariDetayEkstreRaporu;
using SOLRETOR.Logo.Reports.CariEkstreRaporu;
using SOLRETOR.Logo.Reports.CariOrtalamaVadeRaporu;
using SOLRETOR.Logo.Reports.CariOzetRaporu;
using SOLRETOR.Logo.Reports.HizmetFaturaRaporu;
using SOLRETOR.Logo.Reports.KasaEkstreRaporu;
using SOLRETOR.Logo.Reports.KasaToplamRaporu;
using SOLRETOR.Logo.Reports.MalzemeEkstreRaporu;
using SOLRETOR.Logo.Reports.SatisAnaliziRaporu;
using SOLRETOR.Logo.Reports.TahsisAlimRaporu;

namespace SOLRETOR.LObject.API.Controllers.Period
{
    public class RaporlarController : PeriodControllerBase
    {
        public RaporlarController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        /// <summary>
        /// Query-string values bind into the filter object, and [Required] rejects the request when
        /// the filter is absent.
        /// </summary>
        [HttpGet("Cariler/Ekstre")]
        public List<CariEkstreRaporuRM> CariEkstreRaporu([Required][FromQuery] CariEkstreRaporuFilter filter)
        {
            var provider = new CariEkstreRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetReport();
        }

        [HttpGet("Cariler/DetayEkstre")]
        public List<CariDetayEkstreRaporuRM> CariDetayEkstreRaporu([Required][FromQuery] CariDetayEkstreRaporuFilter filter)
        {
            var provider = new CariDetayEkstreRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetReport();
        }

        [HttpGet("Cariler/OrtalamaVadeRaporu")]
        public List<CariOrtalamaVadeRaporuRM> CariOrtalamaVadeRaporu([Required][FromQuery] CariOrtalamaVadeRaporuFilter filter)
        {
            var provider = new CariOrtalamaVadeRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetReport();
        }

        [HttpGet("Cariler/OzetRaporu")]
        public List<CariOzetRaporuRM> CariOzetRaporu([Required][FromQuery] CariOzetRaporuFilter filter)
        {
            var provider = new CariOzetRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetReport();
        }

        /// <summary>
        /// Unlike the other reports, this one returns a single result object rather than a list of
        /// rows.
        /// </summary>
        [HttpGet("Cariler/SatisAnaliziRaporu")]
        public SatisAnaliziRaporuRM SatisAnaliziRaporu([Required][FromQuery] SatisAnaliziRaporuFilter filter)
        {
            var provider = new SatisAnaliziRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetReport();
        }

        [HttpGet("Malzemeler/Ekstre")]
        public List<MalzemeEkstreRaporuRM> MalzemeEkstreRaporu([Required][FromQuery] MalzemeEkstreRaporuFilter filter)
        {
            var provider = new MalzemeEkstreRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetReport();
        }

        /// <summary>
        /// POST with a body filter, not GET. The same provider class serves both allocation routes,
        /// and this one calls GetAlimlar.
        /// </summary>
        [HttpPost("Tahsisler/Alimlar")]
        public List<TahsisAlimRaporuRM> TahsisAlimlari([Required][FromBody] TahsisAlimRaporuFilter filter)
        {
            var provider = new TahsisAlimRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetAlimlar();
        }

        /// <summary>
        /// Same filter type and provider as TahsisAlimlari, but GetSonAlimlar produces a different
        /// row type.
        /// </summary>
        [HttpPost("Tahsisler/SonAlimlar")]
        public List<TahsisSonAlimRaporuRM> TahsisSonAlimlari([Required][FromBody] TahsisAlimRaporuFilter filter)
        {
            var provider = new TahsisAlimRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetSonAlimlar();
        }

        /// <summary>
        /// Service report, built with the same create, set Filter, then GetReport sequence as the
        /// others.
        /// </summary>
        [HttpGet("Hizmetler/FaturaRaporu")]
        public List<HizmetFaturaRaporuRM> HizmetFaturaRaporu([Required][FromQuery] HizmetFaturaRaporuFilter filter)
        {
            var provider = new HizmetFaturaRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetReport();
        }

        /// <summary>
        /// Cash total report.
        /// </summary>
        [HttpGet("Kasalar/ToplamRaporu")]
        public List<KasaToplamRaporuRM> KasaToplamRaporu([Required][FromQuery] KasaToplamRaporuFilter filter)
        {
            var provider = new KasaToplamRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetReport();
        }

        /// <summary>
        /// Cash statement report. Like every other report, it gets a new provider per request, so
        /// no state carries between calls.
        /// </summary>
        [HttpGet("Kasalar/Ekstre")]
        public List<KasaEkstreRaporuRM> KasaEkstreRaporu([Required][FromQuery] KasaEkstreRaporuFilter filter)
        {
            var provider = new KasaEkstreRaporuProvider(PeriodContext);
            provider.Filter = filter;
            return provider.GetReport();
        }
    }
}
