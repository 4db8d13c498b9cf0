/*
 * Base for firm-scoped endpoints: it reads the firmaNo route value and resolves the matching
 * FirmContext from the shared LogoContext on every access.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;

namespace SOLRETOR.LObject.API.Controllers;
[ApiController]
[Route("ERP/Firmalar/{firmaNo}/[controller]")]
public abstract class FirmControllerBase : LogoControllerBase
{
    /// <summary>
    /// short.Parse throws if the route segment is not a number or falls outside the short range.
    /// </summary>
    protected short FirmaNo => short.Parse((string)HttpContext.Request.RouteValues["firmaNo"]!);
    protected FirmContext FirmContext => LogoContext.GetFirmContext(FirmaNo);

    protected FirmControllerBase(LogoContext logoContext) : base(logoContext)
    {

    }
}
