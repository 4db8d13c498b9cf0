/*
 * Reports the API's build version without authentication.
 */
using System.Diagnostics;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using SOLRETOR.Logo;

namespace SOLRETOR.LObject.API.Controllers
{
    public class SistemController : LogoControllerBase
    {
        public SistemController(LogoContext logoContext)
            : base(logoContext)
        {
        }

        [AllowAnonymous]
        [HttpGet("API/Versiyon")]
        public System.Version Versiyon()
        {
            System.Reflection.Assembly assembly = typeof(Program).Assembly;
            FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            // Takes the product version of the assembly that holds Program and keeps only the text
            // before the first '+'. Version then parses it, throwing if that text is not two to
            // four numeric parts.
            return new System.Version(versionInfo.ProductVersion.Split("+")[0]);
        }
    }
}
