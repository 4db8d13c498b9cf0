/*
 * Lists all brand records of the route firm in one call, without paging.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo.Models;
using System.Collections.Generic;

namespace SOLRETOR.LObject.API.Controllers;

public class MarkalarController(Logo.LogoContext logoContext) : FirmControllerBase(logoContext)
{
    [HttpGet]
    public List<LG_FFF_MARK> Get() => FirmContext.MARK.Listele();
}
