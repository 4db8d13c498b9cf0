/*
 * Read-only endpoints for the current firm's bank cards and bank accounts. Each action hands off
 * to a table on the FirmContext supplied by the base class, with no extra checks in between.
 */
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;
using SOLRETOR.Logo.Filters;
using SOLRETOR.Logo.Models;

namespace SOLRETOR.LObject.API.Controllers
{
    public class BankalarController : FirmControllerBase
    {
        public BankalarController(LogoContext logoContext) : base(logoContext)
        {
        }

        [HttpGet]
        public List<LG_FFF_BNCARD> BankalariListele()
        {
            return FirmContext.BNCARD.Listele();
        }

        [HttpGet("{id}")]
        public LG_FFF_BNCARD IdIleBankaBul(int id)
        {
            return FirmContext.BNCARD.IdIleBul(id);
        }

        /// <summary>
        /// The {id} here is a bank card id, and the result is every account under that card rather
        /// than one account.
        /// </summary>
        [HttpGet("{id}/Hesaplar")]
        public List<LG_FFF_BANKACC> BankaHesaplariniListele(int id)
        {
            return FirmContext.BANKACC.BankaIdIleBul(id);
        }

        /// <summary>
        /// Routing ranks the literal Hesaplar segment above the {id} parameter, so GET Hesaplar
        /// reaches this action and not IdIleBankaBul.
        /// </summary>
        [HttpGet("Hesaplar")]
        public List<LG_FFF_BANKACC> BankaHesaplariniBul([FromQuery] BankaHesabiFiltre filtre)
        {
            return FirmContext.BANKACC.Bul(filtre);
        }

        /// <summary>
        /// Here {id} is an account id, unlike the bank id in {id}/Hesaplar.
        /// </summary>
        [HttpGet("Hesaplar/{id}")]
        public LG_FFF_BANKACC IdIleBankaHesabiBul(int id)
        {
            return FirmContext.BANKACC.IdIleBul(id);
        }
    }
}
