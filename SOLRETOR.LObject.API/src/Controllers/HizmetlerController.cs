/*
 * Service-card endpoints for one firm: a filtered, paged card list plus the special-code lists for
 * purchased and sold service cards, each handed to the firm's context.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using System.Collections.Generic;

namespace SOLRETOR.LObject.API.Controllers;

public class HizmetlerController(LogoContext logoContext) : FirmControllerBase(logoContext)
{
    [HttpGet]
    public SayfaListe<LG_FFF_SRVCARD> Get([FromQuery] HizmetSayfaFiltre filtre)
        => FirmContext.SRVCARD.Bul(filtre);

    [HttpGet("Alinan/OzelKodlar")]
    public List<LG_FFF_SPECODES> AlinanHizmetKartiOzelKodlari()
        => FirmContext.SPECODES.AlinanHizmetKartiOzelKodlariniListele();

    [HttpGet("Verilen/OzelKodlar")]
    public List<LG_FFF_SPECODES> VerilenHizmetKartiOzelKodlari()
        => FirmContext.SPECODES.VerilenHizmetKartiOzelKodlariniListele();
}
