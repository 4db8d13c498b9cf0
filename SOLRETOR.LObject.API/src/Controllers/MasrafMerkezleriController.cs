/*
 * Returns a paged list of the route firm's cost centres, filtered by query-string values bound
 * into MasrafMerkeziSayfaFiltre.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers;

public class MasrafMerkezleriController(LogoContext logoContext) : FirmControllerBase(logoContext)
{
    [HttpGet]
    public SayfaListe<LG_FFF_EMCENTER> Get([FromQuery] MasrafMerkeziSayfaFiltre filtre)
        => FirmContext.EMCENTER.Bul(filtre);
}
