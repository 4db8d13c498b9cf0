/*
 * Exposes one GET endpoint that returns every characteristic set record of the firm taken from the
 * route.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers
{
    public class OzellikSetleriController : FirmControllerBase
    {
        public OzellikSetleriController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [HttpGet]
        public List<LG_FFF_CHARSET> Get() => FirmContext.CHARSET.Bul();
    }
}
