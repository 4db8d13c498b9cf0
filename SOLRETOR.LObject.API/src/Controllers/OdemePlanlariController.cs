/*
 * Lists the route firm's payment plans that match the filter. satirlariDahilEt is a plain bool
 * query value that is false when omitted and is passed to PAYPLANS.Bul unchanged.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using System.Collections.Generic;

namespace SOLRETOR.LObject.API.Controllers;

public class OdemePlanlariController(LogoContext logoContext) : FirmControllerBase(logoContext)
{
    [HttpGet]
    public List<LG_FFF_PAYPLANS> Get([FromQuery] OdemePlaniFiltre filtre, [FromQuery] bool satirlariDahilEt)
        => FirmContext.PAYPLANS.Bul(filtre, satirlariDahilEt);
}
