/*
 * Returns one page of the firm's projects matching the query-string page filter, passed unchanged
 * to the PROJECT lookup.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers
{
    public class ProjelerController : FirmControllerBase
    {
        public ProjelerController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [HttpGet]
        public SayfaListe<LG_FFF_PROJECT> Get([FromQuery] ProjeSayfaFiltre filtre)
        {
            return FirmContext.PROJECT.Bul(filtre);
        }
    }
}
