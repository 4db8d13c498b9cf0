/*
 * Returns one page of unit barcodes for the current firm. Paging and filter values are bound from
 * the query string into BarkodSayfaFiltre, and the result comes back wrapped in SayfaListe.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers
{
    public class BarkodlarController : FirmControllerBase
    {
        public BarkodlarController(LogoContext logoContext) : base(logoContext)
        {
        }

        [HttpGet]
        public SayfaListe<LG_FFF_UNITBARCODE> Get([FromQuery] BarkodSayfaFiltre filtre)
        {
            return FirmContext.UNITBARCODE.Bul(filtre);
        }
    }
}
