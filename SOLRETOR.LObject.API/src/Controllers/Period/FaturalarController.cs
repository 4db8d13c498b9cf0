/*
 * Serves invoice endpoints for one period. It searches invoice headers and paged line details,
 * adds an invoice through the period's invoice service, and lists sales-invoice special codes. The
 * special codes come from the firm level, so they are the same for every period.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Views;
using System.Collections.Generic;

namespace SOLRETOR.LObject.API.Controllers.Period
{
    public class FaturalarController : PeriodControllerBase
    {
        public FaturalarController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [HttpGet]
        public List<LG_FFF_PP_INVOICE> Bul([FromQuery] FaturaFiltre filtre)
        {
            return PeriodContext.INVOICE.Bul(filtre);
        }

        /// <summary>
        /// Unlike Bul, this route returns a paged view of invoice lines rather than raw header
        /// rows.
        /// </summary>
        [HttpGet("Satirlar/Detay")]
        public SayfaListe<FaturaSatiri> FaturaSatirlari([FromQuery] FaturaSatiriSayfaFiltre filtre)
        {
            return PeriodContext.STLINE.ViewBul(filtre);
        }

        [HttpPost]
        public ActionResult<int> Ekle(LG_FFF_PP_INVOICE fatura)
        {
            PeriodContext.Services.Fatura.Ekle(fatura);
            // Returns the invoice's LOGICALREF read after the service call.
            return Ok(fatura.LOGICALREF);
        }

        [HttpGet("Satis/OzelKodlar")]
        public List<LG_FFF_SPECODES> SatisFaturasiOzelKodlariniListele()
        {
            return FirmContext.SPECODES.SatisFaturasiOzelKodlariniListele();
        }

        [HttpGet("Satis/HareketOzelKodlari")]
        public List<LG_FFF_SPECODES> SatisFaturasiHareketOzelKodlariniListele()
        {
            return FirmContext.SPECODES.SatisFaturasiHareketOzelKodlariniListele();
        }
    }
}
