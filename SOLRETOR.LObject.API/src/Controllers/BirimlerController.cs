/*
 * Returns every UNITSETL record of the current firm from FirmContext. The list is neither filtered
 * nor paged.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers
{
    public class BirimlerController : FirmControllerBase
    {
        public BirimlerController(LogoContext logoContext) : base(logoContext)
        {
        }

        [HttpGet]
        public List<LG_FFF_UNITSETL> Get()
        {
            return FirmContext.UNITSETL.Listele();
        }
    }
}
