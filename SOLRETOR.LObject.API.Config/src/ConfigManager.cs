/*
 * Keeps a small set of settings for an HTTP service in properties and moves them between those
 * properties and a JSON settings file beside the executable. The constructor gives every property
 * a default and fixes the file path. ReadFile or ReadFileIfExists then overwrites each property
 * whose key line it finds. WriteFile rebuilds the whole file from Template using the current
 * values. Reading scans for known keys line by line instead of parsing JSON, so it depends on the
 * one-setting-per-line layout that Template produces.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;

namespace SOLRETOR.LObject.API.Config
{
    public class ConfigManager
    {
        /// <summary>
        /// WriteFile fills the angle-bracket placeholders. Each value must stay on the same line as
        /// its key, because ReadFile finds a setting by the key on a line and takes the value from
        /// that line split on double quotes.
        /// </summary>
        public const string Template = "{\r\n" +
                                       "  \"Kestrel\": {\r\n" +
                                       "    \"EndPoints\": {\r\n" +
                                       "      \"Http\": {\r\n" +
                                       "        \"Url\": \"http://0.0.0.0:<PORT>\"\r\n" +
                                       "      }\r\n" +
                                       "    }\r\n" +
                                       "  },\r\n" +
                                       "  \"ApiKey\": \"<API_KEY>\",\r\n" +
                                       "  \"EnableRequestBodyLogging\": false,\r\n" +
                                       "  \"ERP\": {\r\n" +
                                       "    \"Username\": \"<KULLANICI_AD>\",\r\n" +
                                       "    \"Password\": \"<KULLANICI_PAROLA>\"\r\n" +
                                       "  },\r\n" +
                                       "  \"ConnectionStrings\": {\r\n" +
                                       "    \"Logo\": \"<LOGO_CS>\"\r\n" +
                                       "  },\r\n" +
                                       "  \"Serilog\": {\r\n" +
                                       "    \"Using\":  [ \"Serilog.Sinks.Console\", \"Serilog.Sinks.File\" ],\r\n" +
                                       "    \"MinimumLevel\": \"Debug\",\r\n" +
                                       "    \"WriteTo\": [\r\n" +
                                       "      { \"Name\": \"Console\" },\r\n" +
                                       "      {\r\n" +
                                       "        \"Name\": \"File\",\r\n" +
                                       "        \"Args\": {\r\n" +
                                       "          \"path\": \"<LOG_DOSYASI>\",\r\n" +
                                       "          \"fileSizeLimitBytes\": 10485760,\r\n" +
                                       "          \"retainedFileCountLimit\": 10,\r\n" +
                                       "          \"rollOnFileSizeLimit\": true\r\n" +
                                       "        }\r\n" +
                                       "      }\r\n" +
                                       "    ],\r\n" +
                                       "    \"Enrich\": [ \"FromLogContext\", \"WithMachineName\", \"WithThreadId\" ],\r\n" +
                                       "    \"Destructure\": [\r\n" +
                                       "      { \"Name\": \"ToMaximumDepth\", \"Args\": { \"maximumDestructuringDepth\": 4 } },\r\n" +
                                       "      { \"Name\": \"ToMaximumStringLength\", \"Args\": { \"maximumStringLength\": 100 } },\r\n" +
                                       "      { \"Name\": \"ToMaximumCollectionCount\", \"Args\": { \"maximumCollectionCount\": 10 } }\r\n" +
                                       "    ],\r\n" +
                                       "  },\r\n" +
                                       "  \"AllowedHosts\": \"*\"\r\n" +
                                       "}";

        private readonly string _filePath;
        public int Port { get; set; }
        public string ApiKey { get; set; }
        public string KullaniciAdi { get; set; }
        public string KullaniciParola { get; set; }
        public string LogDosyasi { get; set; }
        public string LogoSqlDataSource { get; set; }
        public string LogoSqlInitialCatalog { get; set; }
        public string LogoSqlUserId { get; set; }
        public string LogoSqlPassword { get; set; }

        public ConfigManager(string fileName)
        {
            Port = 37078;
            ApiKey = string.Empty;
            KullaniciAdi = "LOGO";
            KullaniciParola = "LOGO";
            LogDosyasi = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "log.txt");
            LogoSqlDataSource = ".";
            LogoSqlInitialCatalog = "LOGO";
            LogoSqlUserId = "sa";
            LogoSqlPassword = "123456";

            // The path is resolved against the application base directory, not the working
            // directory. If fileName is absolute, Path.Combine returns it unchanged.
            _filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        public void ReadFile()
        {
            // This throws FileNotFoundException when the file is missing, which is why
            // ReadFileIfExists checks first. Only the first matching branch runs for each line,
            // and a later line with the same key overwrites an earlier one.
            var lines = File.ReadAllLines(_filePath);
            foreach (var line in lines)
            {
                if (line.Contains("\"Url\":"))
                {
                    var ipv4port = line.Split('"')[3];
                    Port = int.Parse(ipv4port.Split(':')[2]);
                }
                else if (line.Contains("\"ApiKey\":"))
                {
                    // WriteFile doubles every backslash and writes a double quote as \u0022 so the
                    // JSON stays valid, and each read undoes it. For example, ".\SQLEXPRESS" is
                    // stored as ".\\SQLEXPRESS".
                    ApiKey = Regex.Unescape(line.Split('"')[3]);
                }
                else if (line.Contains("\"Username\":"))
                {
                    KullaniciAdi = Regex.Unescape(line.Split('"')[3]);
                }
                else if (line.Contains("\"Password\":"))
                {
                    KullaniciParola = Regex.Unescape(line.Split('"')[3]);
                }
                else if (line.Contains("\"Logo\""))
                {
                    // Everything after the first colon is the quoted connection string followed by
                    // a comma. Trimming the quotes and comma and undoing the JSON escapes leaves the
                    // raw value for SqlConnectionStringBuilder.
                    var val = Regex.Unescape(line.Substring(line.IndexOf(":", StringComparison.Ordinal) + 1)
                        .Trim().Trim('"').TrimEnd(','));
                    // The builder throws ArgumentException on an unknown keyword. Keywords that
                    // are absent come back as empty strings, so a string without Initial Catalog
                    // replaces the default catalog with an empty value instead of keeping it.
                    SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(val);

                    LogoSqlDataSource = csb.DataSource;
                    LogoSqlInitialCatalog = csb.InitialCatalog;
                    LogoSqlUserId = csb.UserID;
                    LogoSqlPassword = csb.Password;
                }
            }
        }

        public void ReadFileIfExists()
        {
            // A missing file leaves every property at its constructor default, and nothing is
            // created here.
            if (!File.Exists(_filePath))
                return;
            ReadFile();
        }

        public void WriteFile()
        {
            // TrustServerCertificate=True is always written, whatever the file held before. The
            // builder quotes a value that holds ';' or '='.
            var logoValue = new SqlConnectionStringBuilder {
                DataSource = LogoSqlDataSource,
                InitialCatalog = LogoSqlInitialCatalog,
                UserID = LogoSqlUserId,
                Password = LogoSqlPassword,
                TrustServerCertificate = true
            }.ConnectionString;

            var newFile = Template
                .Replace("<PORT>", Port.ToString())
                .Replace("<API_KEY>", ApiKey.Replace("\\", "\\\\").Replace("\"", "\\u0022"))
                .Replace("<KULLANICI_AD>", KullaniciAdi.Replace("\\", "\\\\").Replace("\"", "\\u0022"))
                .Replace("<KULLANICI_PAROLA>", KullaniciParola.Replace("\\", "\\\\").Replace("\"", "\\u0022"))
                .Replace("<LOGO_CS>", logoValue.Replace("\\", "\\\\").Replace("\"", "\\u0022"))
                .Replace("<LOG_DOSYASI>", LogDosyasi.Replace("\\", "\\\\").Replace("\"", "\\u0022"));

            // This replaces the whole file, so any hand edit outside the placeholders is reset to
            // Template's text on every write.
            File.WriteAllText(_filePath, newFile);
        }
    }
}
