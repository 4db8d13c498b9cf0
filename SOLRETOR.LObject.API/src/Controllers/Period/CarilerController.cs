/*
 * Lists current accounts page by page, using the firm-level CLCARD table but passing the route's
 * period number so the view is built for that period.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Views;

namespace SOLRETOR.LObject.API.Controllers.Period
{
    public class CarilerController : PeriodControllerBase
    {
        public CarilerController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [HttpGet]
        public SayfaListe<Cari> Get([FromQuery] CariSayfaFiltre filtre)
        {
            return FirmContext.CLCARD.ViewBul(DonemNo, filtre);
        }
    }
}
