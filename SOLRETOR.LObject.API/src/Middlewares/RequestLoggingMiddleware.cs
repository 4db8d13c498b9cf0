/*
 * Adds inline middleware that writes one Information entry per request to its own file logger,
 * apart from the app's other logging. The entry holds the method, path and query, and optionally
 * the body. The logger is built once at registration and shared by all requests. The entry is
 * written before next() is awaited, so it describes only the request, with no status code or
 * timing.
 */
using Microsoft.AspNetCore.Http.Features;
using Serilog;
using Serilog.Events;

namespace SOLRETOR.LObject.API.Middlewares
{
    public static class RequestLoggingMiddleware
    {
        public static void UseSOLRETORRequestLogging(this IApplicationBuilder app, bool logRequestBody = false)
        {
            // Built once here, not per request. This code never disposes it, so the log file stays
            // open for the app's lifetime.
            var logger = CreateLogger();

            app.Use(async (context, next) =>
            {
                var path = context.Request.Path.ToString();
                var method = context.Request.Method;
                var query = context.Request.QueryString.Value;
                var message = $"path: [{method}] {path}. Query: {query}";

                // CanLogRequestBody always returns true, so the logRequestBody flag alone decides
                // whether the body is read.
                if (logRequestBody && CanLogRequestBody(path))
                {
                    var requestBody = await ReadRequestBodyAsync(context);
                    if (!string.IsNullOrWhiteSpace(requestBody))
                    {
                        message += Environment.NewLine + $"    Body: {requestBody}";
                    }
                }

                logger.Information(message);

                await next();
            });
        }

        private static bool CanLogRequestBody(string path)
        {
            return true;
        }

        private static async Task<string?> ReadRequestBodyAsync(HttpContext context)
        {
            // EnableBuffering makes the body seekable, so it can be read here and rewound.
            // Otherwise later model binding would find the stream already consumed.
            context.Request.EnableBuffering();
            context.Request.Body.Position = 0;

            // leaveOpen keeps the request stream usable after the reader is disposed, and a
            // bufferSize of -1 selects the default buffer size.
            using var reader = new StreamReader(
                context.Request.Body,
                encoding: System.Text.Encoding.UTF8,
                detectEncodingFromByteOrderMarks: true,
                bufferSize: -1,
                leaveOpen: true);

            var body = await reader.ReadToEndAsync();
            // The stream is rewound again so downstream readers start at position 0.
            context.Request.Body.Position = 0;

            return body;
        }

        private static Serilog.Core.Logger CreateLogger()
        {
            // Files roll only on size. A new file starts at 10485760 bytes (10 MB), and at most 10
            // files are kept, about 100 MB in all. The path is relative to the working directory.
            var logger = new LoggerConfiguration()
                           .WriteTo
                           .File(
                               path: "Logs/Requests/Log.txt",
                               restrictedToMinimumLevel: LogEventLevel.Verbose,
                               outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}",
                               fileSizeLimitBytes: 10485760,
                               rollingInterval: RollingInterval.Infinite,
                               rollOnFileSizeLimit: true,
                               retainedFileCountLimit: 10)
                           .CreateLogger();

            return logger;
        }
    }
}
