/*
 * User endpoints that are not scoped to a firm, so they sit under the base ERP route and query the
 * shared LogoContext directly: a filtered list and a lookup by id.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using System.Collections.Generic;

namespace SOLRETOR.LObject.API.Controllers;
public class KullanicilarController : LogoControllerBase
{
    public KullanicilarController(LogoContext logoContext) : base(logoContext)
    {
    }

    [HttpGet]
    public List<L_CAPIUSER> Get([FromQuery] KullaniciFiltre filtre)
        => LogoContext.CAPIUSER.Bul(filtre);

    [HttpGet("{id}")]
    public ActionResult<L_CAPIUSER> IdIleBul(int id)
    {
        L_CAPIUSER user = LogoContext.CAPIUSER.IdIleBul(id);
        // A missing user becomes a 404 response instead of a null body.
        if (user is null)
        {
            return NotFound();
        }

        return user;
    }
}
