/*
 * Salesperson endpoints. They work at the Logo system level rather than under a firm route.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers
{
    public class SatisElemanlariController : LogoControllerBase
    {
        public SatisElemanlariController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        /// <summary>
        /// Salespeople come from the system-level SLSMAN table, so this route needs no firm number.
        /// </summary>
        [HttpGet]
        public List<LG_SLSMAN> Get([FromQuery] SatisElemaniFiltre filtre) => LogoContext.SLSMAN.Bul(filtre);

        /// <summary>
        /// Because this controller has no firm in its route, the firm number arrives as a required
        /// query parameter and picks the firm context for the salesperson-to-account relation
        /// lookup.
        /// </summary>
        [HttpGet("Cariler")]
        public SayfaListe<LG_FFF_SLSCLREL> SatisElemaniCarileri(
            [Required][FromQuery] short firmaNo,
            [FromQuery] SatisElemaniCariSayfaFiltre filtre)
        {
            return LogoContext.GetFirmContext(firmaNo).SLSCLREL.Bul(filtre);
        }
    }
}
