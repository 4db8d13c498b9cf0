/*
 * Material endpoints for one firm: paged card lists, extra fields, characteristics, special and
 * group codes, price cards, units, mixed packages, variants, stock totals and a family of cost
 * calculations. Card and code lists use FirmContext directly. Stock and cost endpoints need a
 * period, so they build a period context from the required donemNo query value. Ekle is the only
 * write: it rejects a duplicate code and runs the insert inside an explicit transaction on the
 * firm database.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.DTO;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;
using SOLRETOR.Logo.Services;
using SOLRETOR.Logo.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;

namespace SOLRETOR.LObject.API.Controllers
{
    public class MalzemelerController(LogoContext logoContext) : FirmControllerBase(logoContext)
    {
        [HttpGet]
        public SayfaListe<LG_FFF_ITEMS> Get([FromQuery] MalzemeSayfaFiltre filtre)
            => FirmContext.ITEMS.Bul(filtre);

        [HttpPost]
        public ActionResult<int> Ekle([FromBody] MalzemeEkleDto parametreler)
        {
            // The duplicate check runs before the transaction begins, so it is not covered by the
            // transaction.
            var malzeme = FirmContext.ITEMS.KodIleBul(parametreler.Malzeme.CODE);
            if (malzeme is not null)
            {
                return Conflict($"'{parametreler.Malzeme.CODE}' kodlu bir malzeme zaten mevcut.");
            }
            try
            {
                // The sequence is begin, then commit or rollback, then EndTransaction in finally,
                // so EndTransaction runs on both paths: after the commit on success and after the
                // rollback on failure.
                FirmContext.Database.BeginTransaction();
                FirmContext.Services.Malzeme.EkleTx(parametreler);
                FirmContext.Database.CommitTransaction();
            }
            catch
            {
                FirmContext.Database.RollbackTransaction();
                // Rethrowing keeps the original exception after the rollback, so the request fails
                // with that exception instead of reaching Ok.
                throw;
            }
            finally
            {
                FirmContext.Database.EndTransaction();
            }
            return Ok(parametreler.Malzeme.LOGICALREF);
        }

        [HttpGet("EkAlanlar")]
        public ActionResult EkAlanlar([FromQuery] MalzemeEkAlanSayfaFiltre filtre)
        {
            // Extra-field data comes back as an untyped DataTable, so its columns are not known at
            // compile time.
            PagedDataTable data = FirmContext.XT1001.Bul(filtre);
            var resultList = new List<Dictionary<string, object>>();
            // Each row becomes a dictionary keyed by column name. For example, a row with columns
            // CODE and NAME becomes {"CODE": ..., "NAME": ...} in the response body.
            foreach (DataRow row in data.Data.Rows)
            {
                var keyValues = new Dictionary<string, object>();
                foreach (DataColumn column in data.Data.Columns)
                {
                    keyValues.Add(column.ColumnName, row[column.ColumnName]);
                }
                resultList.Add(keyValues);
            }
            // The paging metadata ToplamAdet, SatirLimiti and SayfaNo is returned alongside the
            // converted rows, which go under list.
            return Ok(new { data.ToplamAdet, data.SatirLimiti, data.SayfaNo, list = resultList });
        }

        [HttpGet("Ozellikler")]
        public List<MalzemeOzellikDegeri> Ozellikler([FromQuery] MalzemeOzellikDegeriFiltre filtre)
            => FirmContext.CHARASGN.ViewBul(filtre);

        [HttpGet("OzelKodlar")]
        public List<LG_FFF_SPECODES> MalzemeOzelKodlari()
            => FirmContext.SPECODES.MalzemeOzelKodlariniListele();

        [HttpGet("GrupKodlari")]
        public List<LG_FFF_SPECODES> MalzemeGrupKodlari()
            => FirmContext.SPECODES.MalzemeGrupKodlariniListele();

        [HttpGet("Fiyatlar")]
        public SayfaListe<LG_FFF_PRCLIST> MalzemeFiyatlari([FromQuery] MalzemeFiyatKartiSayfaFiltre filtre)
            => FirmContext.PRCLIST.Bul(filtre);

        [HttpGet("Fiyatlar/GrupKodlari/Alis")]
        public List<LG_FFF_SPECODES> MalzemeAlisFiyatKartiGrupKodlari()
            => FirmContext.SPECODES.MalzemeAlisFiyatiGrupKodlariniListele();

        [HttpGet("Fiyatlar/GrupKodlari/Satis")]
        public List<LG_FFF_SPECODES> MalzemeSatisFiyatKartiGrupKodlari()
            => FirmContext.SPECODES.MalzemeSatisFiyatiGrupKodlariniListele();

        [HttpGet("Birimler")]
        public SayfaListe<LG_FFF_ITMUNITA> MalzemeBirimleri([FromQuery] MalzemeBirimSayfaFiltre filtre)
            => FirmContext.ITMUNITA.Bul(filtre);

        [HttpGet("KarmaKoliler")]
        public SayfaListe<LG_FFF_STCOMPLN> MalzemeKarmaKolileri([FromQuery] MalzemeKarmaKoliSayfaFiltre filtre)
            => FirmContext.STCOMPLN.Bul(filtre);

        [HttpGet("Varyantlar")]
        public SayfaListe<LG_FFF_VARIANT> MalzemeVaryantlari([FromQuery] VaryantSayfaFiltre filtre)
            => FirmContext.VARIANT.Bul(filtre);

        [HttpGet("Stoklar")]
        public SayfaListe<LV_FFF_PP_GNTOTST> MalzemeStoklar([FromQuery][Required] short donemNo, [FromQuery] MalzemeStokSayfaFiltre filtre)
           => FirmContext.GetPeriodContext(donemNo).GNTOTST.Bul(filtre);

        /// <summary>
        /// Every cost endpoint returns a MaliyetSonuc from the period's Maliyet service. They
        /// differ only in which cost method they call and which optional query values they pass on,
        /// such as warehouse, date, priority, sorting, minimum cost or target unit.
        /// </summary>
        [HttpGet("{malzemeId}/Maliyetler/ERP")]
        public MaliyetSonuc MaliyetERP(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] int birimId, [FromQuery] short? ambarNo)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.ERPMaliyetiAl(malzemeId, birimId, ambarNo);

        [HttpGet("{malzemeId}/Maliyetler/SatinalmaFiyatKarti")]
        public MaliyetSonuc MaliyetSatinalmaFiyatKarti(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] int birimId, [FromQuery] DateTime tarih, [FromQuery] short? oncelik, [FromQuery] short? siralama)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.SatinAlmaFiyatKartiMaliyetiAl(malzemeId, birimId, tarih, oncelik, siralama);

        [HttpGet("{malzemeId}/Maliyetler/SatisFiyatKarti")]
        public MaliyetSonuc MaliyetSatisFiyatKarti(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] int birimId, [FromQuery] DateTime tarih, [FromQuery] short? oncelik, [FromQuery] short? siralama)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.SatisFiyatKartiMaliyetiAl(malzemeId, birimId, tarih, oncelik, siralama);

        /// <summary>
        /// SonSatinalma and SonSatinalmaNet call the same service method and differ only in the
        /// final argument: false here, true on the Net route. SonSatis and SonSatisNet follow the
        /// same pattern.
        /// </summary>
        [HttpGet("{malzemeId}/Maliyetler/SonSatinalma")]
        public MaliyetSonuc MaliyetSonSatinalma(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] int hedefBirimId, [FromQuery] DateTime tarih, [FromQuery] short? ambarNo, [FromQuery] double? minimumMaliyet)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.SonSatinAlmaMaliyetiAl(malzemeId, hedefBirimId, tarih, ambarNo, minimumMaliyet, false);

        [HttpGet("{malzemeId}/Maliyetler/SonSatinalmaNet")]
        public MaliyetSonuc MaliyetSonSatinalmaNet(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] int hedefBirimId, [FromQuery] DateTime tarih, [FromQuery] short? ambarNo, [FromQuery] double? minimumMaliyet)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.SonSatinAlmaMaliyetiAl(malzemeId, hedefBirimId, tarih, ambarNo, minimumMaliyet, true);

        [HttpGet("{malzemeId}/Maliyetler/SonSatis")]
        public MaliyetSonuc MaliyetSonSatis(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] int hedefBirimId, [FromQuery] DateTime tarih, [FromQuery] short? ambarNo, [FromQuery] double? minimumMaliyet)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.SonSatisMaliyetiAl(malzemeId, hedefBirimId, tarih, ambarNo, minimumMaliyet, false);

        [HttpGet("{malzemeId}/Maliyetler/SonSatisNet")]
        public MaliyetSonuc MaliyetSonSatisNet(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] int hedefBirimId, [FromQuery] DateTime tarih, [FromQuery] short? ambarNo, [FromQuery] double? minimumMaliyet)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.SonSatisMaliyetiAl(malzemeId, hedefBirimId, tarih, ambarNo, minimumMaliyet, true);

        [HttpGet("{malzemeId}/Maliyetler/Ortalama")]
        public MaliyetSonuc MaliyetOrtalama(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] short? ambarNo)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.OrtalamaMaliyetAl(malzemeId, ambarNo);

        [HttpGet("{malzemeId}/Maliyetler/SonUretimdenGiris")]
        public MaliyetSonuc MaliyetSonUretimdenGiris(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] DateTime tarih, [FromQuery] short? ambarNo, [FromQuery] double? minimumMaliyet, [FromQuery] int hedefBirimId)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.SonUretimdenGirisMaliyeti(malzemeId, tarih, ambarNo, minimumMaliyet, hedefBirimId);

        /// <summary>
        /// ambarTransferleriniDahilEt is a plain bool query value, so it is false when omitted.
        /// </summary>
        [HttpGet("{malzemeId}/Maliyetler/SonGiris")]
        public MaliyetSonuc MaliyetSonGiris(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] DateTime tarih, [FromQuery] short? ambarNo, [FromQuery] double? minimumMaliyet, [FromQuery] bool ambarTransferleriniDahilEt, [FromQuery] int hedefBirimId)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.SonGirisMaliyeti(malzemeId, tarih, ambarNo, minimumMaliyet, ambarTransferleriniDahilEt, hedefBirimId);

        [HttpGet("{malzemeId}/Maliyetler/StoktaKalanlarinOrtalamasi")]
        public MaliyetSonuc MaliyetStoktaKalanlarinOrtalamasi(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] DateTime tarih, [FromQuery] int hedefBirimId)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.StoktaKalanlarinOrtalamasiMaliyeti(malzemeId, tarih, hedefBirimId);

        /// <summary>
        /// satirMiktari is passed to the FIFO cost method together with the date and the target
        /// unit.
        /// </summary>
        [HttpGet("{malzemeId}/Maliyetler/StokFifo")]
        public MaliyetSonuc MaliyetStokFifo(int malzemeId, [FromQuery][Required] short donemNo, [FromQuery] DateTime tarih, [FromQuery] int hedefBirimId, [FromQuery] double satirMiktari)
            => FirmContext.GetPeriodContext(donemNo).Services.Maliyet.StokFifoMaliyeti(malzemeId, tarih, hedefBirimId, satirMiktari);
    }
}
