/*
 * Common base for ERP data controllers: it applies the API-key requirement and the ERP route
 * prefix, and it holds the LogoContext injected into each controller.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.LObject.API.Attributes;
using SOLRETOR.LObject.API.Core;
using SOLRETOR.Logo;

namespace SOLRETOR.LObject.API.Controllers;
[RequireApiKey]
[ApiController]
[Route("ERP/[controller]")]
public abstract class LogoControllerBase : ControllerBase
{
    protected LogoContext LogoContext;
    protected short KullaniciNo;

    protected LogoControllerBase(Logo.LogoContext logoContext)
    {
        LogoContext = logoContext;
    }
}
