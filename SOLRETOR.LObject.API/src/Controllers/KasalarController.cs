/*
 * Returns a paged, filtered list of the route firm's cash cards, with the filter bound from the
 * query string.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers;

public class KasalarController(LogoContext logoContext) : FirmControllerBase(logoContext)
{
    [HttpGet]
    public SayfaListe<LG_FFF_KSCARD> Get([FromQuery] KasaFiltre filtre)
        => FirmContext.KSCARD.Bul(filtre);
}
