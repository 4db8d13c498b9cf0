/*
 * Base for period-scoped controllers: it adds the period segment to the firm route and resolves
 * the period context from it.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;

namespace SOLRETOR.LObject.API.Controllers.Period
{
    [ApiController]
    [Route("ERP/Firmalar/{firmaNo}/Donemler/{donemNo}/[controller]")]
    public abstract class PeriodControllerBase : FirmControllerBase
    {
        /// <summary>
        /// Reparsed on every access. A non-numeric route value throws FormatException, and a value
        /// outside -32768..32767 throws OverflowException. For example, "3" gives period 3.
        /// </summary>
        protected short DonemNo => short.Parse((string)HttpContext.Request.RouteValues["donemNo"]);

        /// <summary>
        /// Each access asks the firm context for the period's context again, using the current
        /// DonemNo.
        /// </summary>
        protected PeriodContext PeriodContext => FirmContext.GetPeriodContext(DonemNo);

        protected PeriodControllerBase(LogoContext logoContext)
            : base(logoContext)
        {
        }
    }
}
