/*
 * Returns the firm's main sectors, each with its subsectors attached.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers
{
    public class SektorlerController : FirmControllerBase
    {
        public SektorlerController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [HttpGet]
        public List<LG_FFF_SECTORMAIN> Get()
        {
            // Both tables are read once, and the subsectors are then grouped in memory instead of
            // queried per sector.
            List<LG_FFF_SECTORMAIN> sektorler = FirmContext.SECTORMAIN.Listele();
            List<LG_FFF_SECTORSUB> altSektorler = FirmContext.SECTORSUB.Listele();

            foreach (LG_FFF_SECTORMAIN sektor in sektorler)
            {
                // Matches on MAINSECTORREF against the main sector's LOGICALREF. A sector with no
                // subsectors gets an empty list. Subsectors whose reference matches no main sector
                // are left out of the response.
                sektor.AltSektorler = altSektorler.Where(x => x.MAINSECTORREF == sektor.LOGICALREF).ToList();
            }

            return sektorler;
        }
    }
}
