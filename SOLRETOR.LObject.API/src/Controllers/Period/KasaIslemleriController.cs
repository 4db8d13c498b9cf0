/*
 * Adds a cash line through the period's cash service and returns that line's LOGICALREF as read
 * after the call.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers.Period
{
    public class KasaIslemleriController : PeriodControllerBase
    {
        public KasaIslemleriController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [HttpPost]
        public ActionResult<int> Ekle(LG_FFF_PP_KSLINES kslines)
        {
            PeriodContext.Services.KasaIslemleri.Ekle(kslines);
            return Ok(kslines.LOGICALREF);
        }
    }
}
