/*
 * Lists the workplaces of the firm in the route, looked up by firm number on the shared
 * LogoContext rather than through FirmContext.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Models;
using System.Collections.Generic;

namespace SOLRETOR.LObject.API.Controllers;

public class IsYerleriController(LogoContext logoContext) : FirmControllerBase(logoContext)
{
    [HttpGet]
    public List<L_CAPIDIV> Get()
        => LogoContext.CAPIDIV.FirmaNoIleBul(FirmaNo);

}
