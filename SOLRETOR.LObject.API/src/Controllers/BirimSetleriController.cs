/*
 * Returns every UNITSETF record of the current firm from FirmContext. The list is neither filtered
 * nor paged.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers
{
    public class BirimSetleriController : FirmControllerBase
    {
        public BirimSetleriController(LogoContext logoContext) : base(logoContext)
        {
        }

        [HttpGet]
        public List<LG_FFF_UNITSETF> Get()
        {
            return FirmContext.UNITSETF.Listele();
        }
    }
}
