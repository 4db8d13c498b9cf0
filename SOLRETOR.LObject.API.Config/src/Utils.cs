using System;
using System.Security.Cryptography;

namespace SOLRETOR.LObject.API
{
    public static class Utils
    {
        /// <summary>
        /// The prefix, an underscore and 64 hexadecimal characters from a cryptographic random source.
        /// </summary>
        public static string GenerateApiKey(string prefix) {
            var bytes = new byte[32];
            using (var rng = RandomNumberGenerator.Create()) {
                rng.GetBytes(bytes);
            }
            return prefix + "_" + BitConverter.ToString(bytes).Replace("-", string.Empty).ToLowerInvariant();
        }
    }
}
