/*
 * Handles the period's orders. It searches headers, pages line details and reads one order through
 * the order service. It also creates, cancels, changes line quantities and deletes lines. Each
 * writing action wraps a single service call in begin, commit, rollback on error and end. The
 * cancel and line actions also pass the caller's KullaniciNo. A failure inside the service rolls
 * back everything and the exception propagates unchanged.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.DTO;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Views;
using System.Collections.Generic;

namespace SOLRETOR.LObject.API.Controllers.Period
{
    public class SiparislerController : PeriodControllerBase
    {
        public SiparislerController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [HttpGet]
        public List<LG_FFF_PP_ORFICHE> Get([FromQuery] SiparisFisiFiltre filtre) => PeriodContext.ORFICHE.Bul(filtre);

        [HttpGet("Satirlar/Detay")]
        public SayfaListe<SiparisFisSatiri> SiparisSatirlari([FromQuery] SiparisFisSatiriSayfaFiltre filtre)
        {
            return PeriodContext.ORFLINE.ViewBul(filtre);
        }

        /// <summary>
        /// Goes through the order service rather than straight to the ORFICHE table as Get does.
        /// </summary>
        [HttpGet("{id}")]
        public LG_FFF_PP_ORFICHE IdIleBul(int id) => PeriodContext.Services.Siparis.IdIleBul(id);

        [HttpPost]
        public ActionResult<int> Ekle(LG_FFF_PP_ORFICHE orfiche)
        {
            // Same transaction shape as the other writes: commit only after Ekle returns, roll
            // back and rethrow on any exception, always end.
            try
            {
                PeriodContext.Database.BeginTransaction();
                PeriodContext.Services.Siparis.Ekle(orfiche);
                PeriodContext.Database.CommitTransaction();
            }
            catch
            {
                PeriodContext.Database.RollbackTransaction();
                throw;
            }
            finally
            {
                PeriodContext.Database.EndTransaction();
            }
            // Returns the order's LOGICALREF read after the commit.
            return Ok(orfiche.LOGICALREF);
        }

        [HttpPost("{id}/IptalEt")]
        public ActionResult SiparisIptalEt(int id)
        {
            try
            {
                PeriodContext.Database.BeginTransaction();
                // The user number is passed to the service along with the order id.
                PeriodContext.Services.Siparis.IptalEtTx(id, KullaniciNo);
                PeriodContext.Database.CommitTransaction();
            }
            catch
            {
                PeriodContext.Database.RollbackTransaction();
                throw;
            }
            finally
            {
                PeriodContext.Database.EndTransaction();
            }
            return Ok();
        }

        /// <summary>
        /// PATCH on the order's line quantities. The body DTO carries the changes, and the route id
        /// picks the order.
        /// </summary>
        [HttpPatch("{id}/Satirlar/Miktarlar")]
        public ActionResult SatirMiktarlariniDegistir(int id, [FromBody] SiparisSatirMiktarlariDegistirDto istekDto)
        {
            try
            {
                PeriodContext.Database.BeginTransaction();
                PeriodContext.Services.Siparis.SatirMiktarlariniDegistirTx(id, istekDto, KullaniciNo);
                PeriodContext.Database.CommitTransaction();
            }
            catch
            {
                PeriodContext.Database.RollbackTransaction();
                throw;
            }
            finally
            {
                PeriodContext.Database.EndTransaction();
            }
            return Ok();
        }

        /// <summary>
        /// DELETE reads its line list from the request body, so clients must send a body with this
        /// DELETE.
        /// </summary>
        [HttpDelete("{id}/Satirlar/Numaralar")]
        public ActionResult SatirlariSil(int id, [FromBody] SiparisSatirlariSilDto istekDto)
        {
            try
            {
                PeriodContext.Database.BeginTransaction();
                // Runs in the same transaction pattern, so if deleting any listed line fails, none
                // stay deleted.
                PeriodContext.Services.Siparis.SatirlariSilTx(id, istekDto, KullaniciNo);
                PeriodContext.Database.CommitTransaction();
            }
            catch
            {
                PeriodContext.Database.RollbackTransaction();
                throw;
            }
            finally
            {
                PeriodContext.Database.EndTransaction();
            }
            return Ok();
        }
    }
}
