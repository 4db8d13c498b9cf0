/*
 * Endpoints for the firm's CLCARD cards: paged search, lookup by id, XT1015 extra-field rows,
 * period-scoped risk data, special codes, create and update. Reads go straight to FirmContext
 * tables. Risk actions go through a period context chosen by the donemNo query value. A create
 * first checks CODE for a duplicate. An update loads the stored card first so its id, code and
 * creation stamps survive the full overwrite.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.DTO;
using SOLRETOR.Logo.Models;
using System.ComponentModel.DataAnnotations;
namespace SOLRETOR.LObject.API.Controllers
{
    public class CarilerController : FirmControllerBase
    {
        public CarilerController(LogoContext logoContext) : base(logoContext)
        {
        }

        [HttpGet]
        public SayfaListe<LG_FFF_CLCARD> Get([FromQuery] CariSayfaFiltre filtre)
        {
            return FirmContext.CLCARD.Bul(filtre);
        }

        [HttpGet("{id}")]
        public ActionResult<LG_FFF_CLCARD> IdIleBul(int id)
        {
            var cari = FirmContext.CLCARD.IdIleBul(id);

            if (cari is null)
            {
                return NotFound();
            }

            return cari;
        }

        [HttpGet("EkAlanlar")]
        public ActionResult EkAlanlar([FromQuery] CariEkAlanSayfaFiltre filtre)
        {
            // XT1015.Bul returns paging values with a DataTable in Data, so each row is copied
            // into a dictionary keyed by column name, giving one JSON object per row.
            var tablo = FirmContext.XT1015.Bul(filtre);

            var sonuc = new List<Dictionary<string, object>>();

            foreach (System.Data.DataRow row in tablo.Data.Rows)
            {
                var dict = new Dictionary<string, object>();
                foreach (System.Data.DataColumn col in tablo.Data.Columns)
                {
                    // DataTable keeps column names unique, so Add never meets a repeated key
                    // within one row.
                    dict.Add(col.ColumnName, row[col.ColumnName]);
                }
                sonuc.Add(dict);
            }

            // The paging values are copied from the query result, so clients get the same
            // ToplamAdet, SatirLimiti and SayfaNo fields a SayfaListe carries, with Data holding
            // the converted rows.
            return Ok(new
            {
                ToplamAdet = tablo.ToplamAdet,
                SatirLimiti = tablo.SatirLimiti,
                SayfaNo = tablo.SayfaNo,
                Data = sonuc
            });
        }

        [HttpGet("{id}/Riskler")]
        public LG_FFF_PP_CLRNUMS CariRiskBilgileri(int id, [FromQuery] short donemNo)
        {
            // Risk data is held per period, so donemNo selects the period context. It is not
            // marked Required here, so a request without it binds as period 0.
            return FirmContext.GetPeriodContext(donemNo).CLRNUMS.CariIdIleBul(id);
        }

        [HttpGet("OzelKodlar")]
        public List<LG_FFF_SPECODES> CariOzelKodlari()
        {
            return FirmContext.SPECODES.CariOzelKodlariniListele();
        }

        [HttpPatch("{id}/RiskBilgileri")]
        public ActionResult CariRiskBilgileriniGuncelle(int id, [Required, FromQuery] short donemNo, [FromBody] CariRiskBilgileriniGuncelleDto parametreler)
        {
            var periodContext = FirmContext.GetPeriodContext(donemNo);

            // The id is passed on with no lookup here, so how an unknown card is handled is left
            // to the period's CariRiskBilgileri service.
            periodContext.Services.CariRiskBilgileri.CariRiskBilgileriniGuncelle(id, parametreler);
            return Ok();
        }

        [HttpPatch("{id}/AcikHesapToplamTutariniBakiyeOlarakGuncelle")]
        public ActionResult AcikHesapToplamTutariniBakiyeOlarakGuncelle(int id, [Required, FromQuery] short donemNo)
        {
            FirmContext.GetPeriodContext(donemNo).Services.CariRiskBilgileri.AcikHesapToplamTutariniBakiyeOlarakGuncelle(id);
            return Ok();
        }

        [HttpPost]
        public ActionResult<int> Ekle([FromBody] LG_FFF_CLCARD cariKart)
        {
            // A card with the same CODE yields 409 Conflict, and nothing is written.
            var kartMevcut = FirmContext.CLCARD.KodIleBul(cariKart.CODE);

            if (kartMevcut != null)
            {
                return Conflict($"'{cariKart.CODE}' kodlu bir cari zaten mevcut.");
            }

            FirmContext.CLCARD.Ekle(cariKart);
            // LOGICALREF is read from the body object after Ekle, so the response carries the new
            // id only if Ekle writes it back onto cariKart.
            return Ok(cariKart.LOGICALREF);
        }

        [HttpPut("{id}")]
        public ActionResult Guncelle(int id, [FromBody] LG_FFF_CLCARD cariKart)
        {
            var kartMevcut = FirmContext.CLCARD.IdIleBul(id);

            if (kartMevcut == null)
            {
                return NotFound();
            }

            // The route id overrides any LOGICALREF in the body, and CODE is taken from the stored
            // card, so this endpoint cannot change a card's code.
            cariKart.LOGICALREF = id;
            cariKart.CODE = kartMevcut.CODE;

            // Creation stamps come from the stored record, so the full-object overwrite in
            // Guncelle keeps who created the card and when. Every other field comes from the body.
            cariKart.CAPIBLOCK_CREATEDBY = kartMevcut.CAPIBLOCK_CREATEDBY;
            cariKart.CAPIBLOCK_CREADEDDATE = kartMevcut.CAPIBLOCK_CREADEDDATE;
            cariKart.CAPIBLOCK_CREATEDHOUR = kartMevcut.CAPIBLOCK_CREATEDHOUR;
            cariKart.CAPIBLOCK_CREATEDMIN = kartMevcut.CAPIBLOCK_CREATEDMIN;
            cariKart.CAPIBLOCK_CREATEDSEC = kartMevcut.CAPIBLOCK_CREATEDSEC;

            FirmContext.CLCARD.Guncelle(cariKart);
            return Ok();
        }
    }
}
