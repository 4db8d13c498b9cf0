/*
 * Exposes HTTP endpoints over PeriodContext for LG_FFF_PP_DEMANDFICHE records and their lines. The
 * read actions bind a filter or id and return the lookup result directly. The write actions share
 * one pattern: begin a database transaction, make one call on PeriodContext.Services.TalepFisi,
 * commit, and on any exception roll back and rethrow. EndTransaction runs in a finally block, so
 * it follows both commit and rollback.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Views;
using SOLRETOR.Logo.DTO;

namespace SOLRETOR.LObject.API.Controllers.Period
{
    public class TalepFisleriController : PeriodControllerBase
    {
        public TalepFisleriController(LogoContext logoContext) : base(logoContext)
        {
        }

        /// <summary>
        /// Every filter property is bound from the query string, and Bul's paged result is returned
        /// as is.
        /// </summary>
        [HttpGet]
        public SayfaListe<LG_FFF_PP_DEMANDFICHE> Get([FromQuery] TalepFisiSayfaFiltre filtre)
        {
            return PeriodContext.DEMANDFICHE.Bul(filtre);
        }

        /// <summary>
        /// Reads lines through ViewBul, so the rows come back as TalepFisSatiri rather than as
        /// table records.
        /// </summary>
        [HttpGet("Satirlar/Detay")]
        public SayfaListe<TalepFisSatiri> TalepSatirlari([FromQuery] TalepFisSatiriSayfaFiltre filtre)
        {
            return PeriodContext.DEMANDLINE.ViewBul(filtre);
        }

        [HttpGet("{id}")]
        public LG_FFF_PP_DEMANDFICHE IdIleBul(int id)
        {
            return PeriodContext.Services.TalepFisi.IdIleBul(id);
        }

        [HttpPost]
        public ActionResult<int> Ekle([FromBody] LG_FFF_PP_DEMANDFICHE demandfiche)
        {
            try
            {
                // Starting the transaction before the service call keeps all of Ekle's writes in
                // one unit.
                PeriodContext.Database.BeginTransaction();

                PeriodContext.Services.TalepFisi.Ekle(demandfiche);

                PeriodContext.Database.CommitTransaction();
            }
            catch
            {
                PeriodContext.Database.RollbackTransaction();
                // A bare throw passes the original exception and stack trace on to ASP.NET Core
                // after the rollback.
                throw;
            }
            finally
            {
                PeriodContext.Database.EndTransaction();
            }

            // Reads LOGICALREF from the same object after the service call, so any value Ekle set
            // on it is what the client gets.
            return Ok(demandfiche.LOGICALREF);
        }

        [HttpPatch]
        public ActionResult Guncelle([FromBody] LG_FFF_PP_DEMANDFICHE demandfiche)
        {
            try
            {
                PeriodContext.Database.BeginTransaction();

                PeriodContext.Services.TalepFisi.Guncelle(demandfiche);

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
        /// Deletion uses POST on an "{id}/Sil" route, not the DELETE verb.
        /// </summary>
        [HttpPost("{id}/Sil")]
        public ActionResult Sil(int id)
        {
            try
            {
                PeriodContext.Database.BeginTransaction();

                PeriodContext.Services.TalepFisi.SilTx(id);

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

        [HttpPost("DurumGuncelle")]
        public ActionResult DurumGuncelle([FromBody] TalepFisiDurumGuncelleIstekDto talepFisiDurumGuncelleIstekDto)
        {
            try
            {
                PeriodContext.Database.BeginTransaction();

                PeriodContext.Services.TalepFisi.DurumGuncelle(talepFisiDurumGuncelleIstekDto);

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
