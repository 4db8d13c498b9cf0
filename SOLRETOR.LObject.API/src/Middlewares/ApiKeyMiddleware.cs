/*
 * Requires an X-API-KEY header only on endpoints that carry RequireApiKeyAttribute. AllowAnonymous
 * endpoints, unmarked endpoints and requests with no matched endpoint go straight on to the next
 * delegate. A missing or mismatched key ends the pipeline with 401 and a short text body.
 * GetEndpoint returns the matched endpoint only if endpoint routing has already run earlier in the
 * pipeline.
 */
using Microsoft.AspNetCore.Http.Extensions;
using SOLRETOR.LObject.API.Attributes;

namespace SOLRETOR.LObject.API.Middlewares
{
    public class ApiKeyMiddleware
    {
        private readonly RequestDelegate _next;
        private readonly string _apiKey;

        private const string ApiKeyHeader = "X-API-KEY";

        public ApiKeyMiddleware(RequestDelegate next, string apiKey)
        {
            _next = next;
            _apiKey = apiKey;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            var endpoint = context.GetEndpoint();

            // This check comes first, so AllowAnonymous wins when an endpoint carries both
            // attributes.
            if (endpoint?.Metadata.GetMetadata<Microsoft.AspNetCore.Authorization.AllowAnonymousAttribute>() != null)
            {
                await _next(context);
                return;
            }

            // When no endpoint matched, endpoint is null, this comparison is true, and the request
            // passes unchecked.
            if (endpoint?.Metadata.GetMetadata<RequireApiKeyAttribute>() == null)
            {
                await _next(context);
                return;
            }

            if (!context.Request.Headers.TryGetValue(ApiKeyHeader, out var extractedApiKey))
            {
                context.Response.StatusCode = 401;
                await context.Response.WriteAsync("API Key was not provided.");
                return;
            }

            // The comparison is ordinal, so case matters: abc and ABC differ. If the header is
            // sent several times, StringValues turns into a comma-joined string that won't match a
            // single key.
            if (!_apiKey.Equals(extractedApiKey, StringComparison.Ordinal))
            {
                context.Response.StatusCode = 401;
                await context.Response.WriteAsync("Unauthorized client.");
                return;
            }

            await _next(context);
        }
    }
}
