/*
 * Checks that ConfigManager writes its JSON settings file and reads it back unchanged, that it
 * keeps its defaults when no file exists, and that generated API keys are long and differ on each
 * call.
 */
using SOLRETOR.LObject.API;
using SOLRETOR.LObject.API.Config;

public class AyarAraciTests
{
    [Fact]
    public void SavedSettingsReadBackWithBackslashesDoubledInTheFile()
    {
        // A random name keeps separate runs from reading each other's file; the file is written
        // under AppContext.BaseDirectory.
        var dosya = $"ayar-{Guid.NewGuid():N}.json";
        var kayit = new ConfigManager(dosya)
        {
            Port = 40123, ApiKey = @"a\" + new string('k', 32), KullaniciAdi = @"DOM\ali", KullaniciParola = @"p\1",
            LogoSqlDataSource = @".\SQLEXPRESS", LogoSqlInitialCatalog = "TIGER", LogoSqlUserId = @"u\x", LogoSqlPassword = @"s\y"
        };
        kayit.WriteFile();
        var yol = Path.Combine(AppContext.BaseDirectory, dosya);
        // JSON escapes a backslash as two, so .\SQLEXPRESS is stored as .\\SQLEXPRESS inside the
        // Data Source connection string.
        Assert.Contains(@"Data Source=.\\SQLEXPRESS", File.ReadAllText(yol));
        var okunan = new ConfigManager(dosya);
        okunan.ReadFile();
        File.Delete(yol);
        // The strict comparison checks every public member, so any setting lost on the round trip
        // fails the test.
        Assert.Equivalent(kayit, okunan, strict: true);
    }

    [Fact]
    public void NoFileKeepsTheDefaults()
    {
        var ayar = new ConfigManager($"yok-{Guid.NewGuid():N}.json");
        ayar.ReadFileIfExists();
        // With no file, the defaults are port 37078, an empty key, user LOGO, server "." and SQL
        // user sa.
        Assert.Equal((37078, "", "LOGO", ".", "sa"), (ayar.Port, ayar.ApiKey, ayar.KullaniciAdi, ayar.LogoSqlDataSource, ayar.LogoSqlUserId));
    }

    [Fact]
    public void GeneratedKeyPassesTheSaveRuleAndIsFreshEachTime()
    {
        var anahtar = Utils.GenerateApiKey("api");
        // 32 characters is the shortest key the test accepts.
        Assert.True(anahtar.Length >= 32);
        Assert.NotEqual(anahtar, Utils.GenerateApiKey("api"));
    }
}
