/*
 * Serves the warehouse list for the firm the request targets. It reads the shared LogoContext
 * table filtered by the base class's FirmaNo rather than going through FirmContext.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers
{
    public class AmbarlarController : FirmControllerBase
    {
        public AmbarlarController(LogoContext logoContext) : base(logoContext)
        {
        }

        [HttpGet]
        public List<L_CAPIWHOUSE> Get()
        {
            return LogoContext.CAPIWHOUSE.FirmaNoIleBul(FirmaNo);
        }
    }
}
