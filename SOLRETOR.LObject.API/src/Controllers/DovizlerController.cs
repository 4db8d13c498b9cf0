/*
 * Returns the daily exchange rates for the tarih query date. It reads the shared LogoContext table
 * filtered by FirmaNo, not FirmContext.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers
{
    public class DovizlerController : FirmControllerBase
    {
        public DovizlerController(LogoContext logoContext) : base(logoContext)
        {
        }

        [HttpGet]
        public List<L_DAILYEXCHANGES> Get([FromQuery] DateTime tarih)
        {
            return LogoContext.DAILYEXCHANGES.Bul(FirmaNo, tarih);
        }
    }
}
