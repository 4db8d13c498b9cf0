/*
 * Throws at startup on a null or empty key, then registers ApiKeyMiddleware with the key as its
 * extra constructor argument.
 */
using Microsoft.AspNetCore.Builder;

namespace SOLRETOR.LObject.API.Middlewares
{
    public static class ApiKeyMiddlewareExtensions
    {
        public static IApplicationBuilder UseApiKeyAuthentication(this IApplicationBuilder app, string apiKey)
        {
            ArgumentException.ThrowIfNullOrEmpty(apiKey);

            return app.UseMiddleware<ApiKeyMiddleware>(apiKey);
        }
    }
}
