/*
 * Returns the risk records of the route's period that match the query-string filter, passing the
 * bound filter straight to the period's CLRNUMS lookup.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers.Period
{
    public class CariRiskBilgileriController : PeriodControllerBase
    {
        public CariRiskBilgileriController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [HttpGet]
        public List<LG_FFF_PP_CLRNUMS> CariRiskBilgileri([FromQuery] CariRiskBilgileriFiltre filtre)
        {
            return PeriodContext.CLRNUMS.Bul(filtre);
        }
    }
}
