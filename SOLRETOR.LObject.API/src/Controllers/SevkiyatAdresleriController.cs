/*
 * Manages the firm's shipping addresses: paged search, single read, insert and update. Insert and
 * update check that the address code is not blank, then that a matching record exists. They also
 * check that no other address of the same account already uses the code, ignoring case. Each
 * failure returns its own status before anything is written.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using System.Linq;

namespace SOLRETOR.LObject.API.Controllers
{
    public class SevkiyatAdresleriController : FirmControllerBase
    {
        public SevkiyatAdresleriController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [HttpGet]
        public SayfaListe<LG_FFF_SHIPINFO> Bul([FromQuery] SevkiyatAdresiSayfaFiltre filtre)
        {
            return FirmContext.SHIPINFO.Bul(filtre);
        }

        [HttpGet("{id}")]
        public ActionResult<LG_FFF_SHIPINFO> IdIleBul(int id)
        {
            LG_FFF_SHIPINFO sevkiyatAdresi = FirmContext.SHIPINFO.IdIleBul(id);

            if (sevkiyatAdresi == null)
            {
                // A missing id gives 404 instead of a null body.
                return NotFound();
            }

            return sevkiyatAdresi;
        }

        [HttpPost]
        public ActionResult<int> Ekle([FromBody] LG_FFF_SHIPINFO sevkiyatAdresi)
        {
            // Checks run in a fixed order: blank code gives 400, an unknown account gives 404, and
            // a duplicate code gives 409. Only after all three does the insert happen.
            if (string.IsNullOrWhiteSpace(sevkiyatAdresi.CODE))
            {
                return BadRequest("Sevkiyat adresi kodu boş olamaz.");
            }

            var cariKart = FirmContext.CLCARD.IdIleBul(sevkiyatAdresi.CLIENTREF);
            if (cariKart == null)
            {
                return NotFound($"'{sevkiyatAdresi.CLIENTREF}' id'li cari bulunamadı.");
            }

            if (KodKullaniliyor(sevkiyatAdresi))
            {
                return Conflict($"'{sevkiyatAdresi.CODE}' kodlu bir sevkiyat adresi bu caride zaten mevcut.");
            }

            FirmContext.SHIPINFO.Ekle(sevkiyatAdresi);
            // Returns the LOGICALREF as read after the insert.
            return Ok(sevkiyatAdresi.LOGICALREF);
        }

        [HttpPut("{id}")]
        public ActionResult Guncelle(int id, [FromBody] LG_FFF_SHIPINFO sevkiyatAdresi)
        {
            if (string.IsNullOrWhiteSpace(sevkiyatAdresi.CODE))
            {
                return BadRequest("Sevkiyat adresi kodu boş olamaz.");
            }

            LG_FFF_SHIPINFO kayitliSevkiyatAdresi = FirmContext.SHIPINFO.IdIleBul(id);
            if (kayitliSevkiyatAdresi == null)
            {
                return NotFound();
            }

            // Identity, owning account and creation stamp are copied from the stored row. The body
            // cannot move the address to another account or rewrite its creation data, and the
            // duplicate check below then runs against the stored account.
            sevkiyatAdresi.LOGICALREF = id;
            sevkiyatAdresi.CLIENTREF = kayitliSevkiyatAdresi.CLIENTREF;
            sevkiyatAdresi.CAPIBLOCK_CREATEDBY = kayitliSevkiyatAdresi.CAPIBLOCK_CREATEDBY;
            sevkiyatAdresi.CAPIBLOCK_CREADEDDATE = kayitliSevkiyatAdresi.CAPIBLOCK_CREADEDDATE;
            sevkiyatAdresi.CAPIBLOCK_CREATEDHOUR = kayitliSevkiyatAdresi.CAPIBLOCK_CREATEDHOUR;
            sevkiyatAdresi.CAPIBLOCK_CREATEDMIN = kayitliSevkiyatAdresi.CAPIBLOCK_CREATEDMIN;
            sevkiyatAdresi.CAPIBLOCK_CREATEDSEC = kayitliSevkiyatAdresi.CAPIBLOCK_CREATEDSEC;

            // The duplicate check runs after LOGICALREF is set to the route id, so the address
            // being updated does not conflict with its own code.
            if (KodKullaniliyor(sevkiyatAdresi))
            {
                return Conflict($"'{sevkiyatAdresi.CODE}' kodlu bir sevkiyat adresi bu caride zaten mevcut.");
            }

            FirmContext.SHIPINFO.Guncelle(sevkiyatAdresi);
            return Ok();
        }

        private bool KodKullaniliyor(LG_FFF_SHIPINFO sevkiyatAdresi)
        {
            // Compares against all addresses of the same account except the one with the same
            // LOGICALREF, ignoring case. For example, an existing "Merkez" blocks a new "MERKEZ"
            // on that account, while another account may reuse it.
            return FirmContext.SHIPINFO.CariKartIdIleBul(sevkiyatAdresi.CLIENTREF)
                .Any(x => x.LOGICALREF != sevkiyatAdresi.LOGICALREF &&
                    string.Equals(x.CODE, sevkiyatAdresi.CODE, System.StringComparison.OrdinalIgnoreCase));
        }
    }
}
