/*
 * Builds and runs the web host. It copies the connection string and ERP credentials into the
 * static Constants, and registers a per-request LogoContext that logs each SQL statement it runs.
 * It also sets up Swagger with an X-API-KEY scheme, Windows-service hosting and a hosted Worker,
 * then adds the middleware in order. The request-logging middleware comes before the API-key
 * check, so requests that are turned away are still logged. Startup stops with an exception when
 * ApiKey, the ERP username or the ERP password is missing.
 */
using Microsoft.AspNetCore.Server.Kestrel.Core;
using SOLRETOR.LObject.API;
using SOLRETOR.LObject.API.Core;
using SOLRETOR.LObject.API.Middlewares;
using SOLRETOR.Logo;
using Serilog;

class Program
{
    static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        // çalıştığı dizini content root klasörüne taşı
        Directory.SetCurrentDirectory(builder.Environment.ContentRootPath);

        builder.WebHost.ConfigureKestrel(serverOptions =>
        {
            serverOptions.Limits.MaxRequestLineSize = 100_000_000; // 100 MB request line limit
            serverOptions.Limits.MaxRequestBufferSize = 100_000_000; // 100 MB request buffer size
        });

        var logRequestBody = builder.Configuration.GetValue<bool>("EnableRequestBodyLogging");
        // The command-line flag can only switch body logging on, never off; a true config value
        // stays true whatever the arguments are.
        if (Environment.GetCommandLineArgs().Contains("--log-request-body"))
        {
            logRequestBody = true;
        }

        builder.Services.AddSerilog((services, lc) => lc.ReadFrom.Configuration(builder.Configuration));

        // These static values are shared by every request; the LogoContext factory below reads
        // ConnectionString each time it builds a context.
        Constants.ConnectionString = builder.Configuration.GetConnectionString("Logo");

        Constants.ERPUsername = builder.Configuration["ERP:Username"];
        Constants.ERPPassword = builder.Configuration["ERP:Password"];

        // This check fails before Build, so the host never starts without a key.
        var apiKey = builder.Configuration["ApiKey"]
            ?? throw new InvalidOperationException("ApiKey configuration is missing.");

        // Scoped means each request gets one LogoContext, and so one Database connection. The
        // container disposes it when the request ends.
        builder.Services.AddScoped<LogoContext>(provider =>
        {
            var loggerFactory = provider.GetRequiredService<ILoggerFactory>();
            var logger = loggerFactory.CreateLogger("LOGO");

            var logoContext = new LogoContext(Constants.ConnectionString);
            // Every SQL text the context runs is written at Information level under the "LOGO"
            // category.
            logoContext.UseLogAction(x => logger.LogInformation(x));
            return logoContext;
        });

        builder.Services.AddControllers();
        builder.Services.AddEndpointsApiExplorer();
        builder.Services.AddSwaggerGen(c =>
        {
            c.AddSecurityDefinition("ApiKey", new()
            {
                Description = "API Key must appear in header as X-API-KEY",
                Type = Microsoft.OpenApi.Models.SecuritySchemeType.ApiKey,
                Name = "X-API-KEY",
                In = Microsoft.OpenApi.Models.ParameterLocation.Header
            });

            // With an empty scope list, this requirement makes Swagger UI send the ApiKey scheme's
            // header on every operation.
            c.AddSecurityRequirement(new()
            {
                {
                    new()
                    {
                        Reference = new Microsoft.OpenApi.Models.OpenApiReference
                        {
                            Type = Microsoft.OpenApi.Models.ReferenceType.SecurityScheme,
                            Id = "ApiKey"
                        },
                        In = Microsoft.OpenApi.Models.ParameterLocation.Header
                    }, new List<string>()
                }
            });
        });

        builder.Services.AddWindowsService();
        builder.Services.AddHostedService<Worker>();

        var app = builder.Build();

        app.Logger.LogInformation("Request body logging: {0}", logRequestBody);

        app.UseSerilogRequestLogging();
        app.UseSOLRETORRequestLogging(logRequestBody);

        if (app.Environment.IsDevelopment())
        {
            app.UseSwagger();
            app.UseSwaggerUI();
        }

        // Swagger is added before this line, so in development its pages are served before the key
        // is checked.
        app.UseApiKeyAuthentication(apiKey);

        app.UseAuthorization();

        app.MapControllers();

        app.Logger.LogInformation("ERP Username: {0}", Constants.ERPUsername);
        // Only whether a password is set is logged; its value never is.
        app.Logger.LogInformation("ERP Password: {0}", string.IsNullOrEmpty(Constants.ERPPassword) ? "(empty)" : "******");

        // This runs after Build but before Run, so a blank or whitespace-only credential stops the
        // process before it serves any request.
        if (string.IsNullOrWhiteSpace(Constants.ERPUsername) || string.IsNullOrWhiteSpace(Constants.ERPPassword))
        {
            throw new InvalidOperationException("Kullanıcı adı ve parola boş olamaz");
        }

        app.Run();
    }
}
