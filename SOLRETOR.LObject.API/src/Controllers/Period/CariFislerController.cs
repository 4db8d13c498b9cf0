/*
 * Reads one current-account slip by id and inserts new ones inside a database transaction for the
 * period taken from the route. The insert commits only when the service call succeeds. On any
 * exception it rolls back and rethrows, and it always ends the transaction.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers.Period
{
    public class CariFislerController : PeriodControllerBase
    {
        public CariFislerController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [HttpGet("{id}")]
        public LG_FFF_PP_CLFICHE IdIleBul(int id) => PeriodContext.CLFICHE.IdIleBul(id);

        [HttpPost]
        public ActionResult<int> Ekle([FromBody] LG_FFF_PP_CLFICHE clfiche)
        {
            try
            {
                // Begin, service call and commit run in this order, so a failure in EkleTx leaves
                // nothing committed.
                PeriodContext.Database.BeginTransaction();
                PeriodContext.Services.CariFis.EkleTx(clfiche);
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
            // Returns the slip's LOGICALREF as it stands after the committed service call, not the
            // value the client sent.
            return Ok(clfiche.LOGICALREF);
        }
    }
}
