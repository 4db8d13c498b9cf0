/*
 * Checks the host itself. Start-up needs an ApiKey setting, the version route is open, and data
 * routes check the X-API-KEY header, giving different messages for a missing key and a wrong one.
 * Requests and their bodies are written to a log file, and the Swagger document is served.
 * Changing the environment variable affects the whole process, so the first test puts Api.Key back
 * whatever happens.
 */
using System.Net;

[Collection("api")]
public class ServiceTests(Api api)
{
    [Fact]
    public void StartRefusedWithoutApiKey()
    {
        Environment.SetEnvironmentVariable("ApiKey", null);
        try
        {
            // A separate Api built after the variable was cleared must fail once its client is
            // created.
            var hata = Assert.ThrowsAny<Exception>(() => new Api().CreateClient());
            Assert.Contains("ApiKey configuration is missing.", hata.ToString());
        }
        finally
        {
            // Restored in finally so that later tests in the collection still start with the key.
            Environment.SetEnvironmentVariable("ApiKey", Api.Key);
        }
    }

    [Fact]
    public async Task VersionNeedsNoKey()
    {
        var cevap = await api.CreateClient().GetStringAsync("/ERP/Sistem/API/Versiyon");
        // The reply is a JSON string, so it starts with a quote before the major and minor
        // numbers.
        Assert.Matches("^\"\\d+\\.\\d+", cevap);
    }

    [Fact]
    public async Task DataRoutesNeedTheKey()
    {
        var istemci = api.CreateClient();
        var cevap = await istemci.GetAsync("/ERP/Kullanicilar");
        Assert.Equal(HttpStatusCode.Unauthorized, cevap.StatusCode);
        Assert.Equal("API Key was not provided.", await cevap.Content.ReadAsStringAsync());
        // A wrong key gets a different message from a missing one.
        istemci.DefaultRequestHeaders.Add("X-API-KEY", "wrong");
        cevap = await istemci.GetAsync("/ERP/Kullanicilar");
        Assert.Equal(HttpStatusCode.Unauthorized, cevap.StatusCode);
        Assert.Equal("Unauthorized client.", await cevap.Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.OK, (await api.Istemci().GetAsync("/ERP/Kullanicilar")).StatusCode);
    }

    [Fact]
    public async Task RequestsAndBodiesAreLogged()
    {
        var kod = Api.Kod();
        await api.Istemci().PostAsync("/ERP/Kullanicilar?iz=" + kod, new StringContent("govde-" + kod));
        // FileShare.ReadWrite lets this read succeed even if the log is still open for writing.
        using var dosya = new FileStream("Logs/Requests/Log.txt", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        var log = new StreamReader(dosya).ReadToEnd();
        Assert.Contains($"path: [POST] /ERP/Kullanicilar. Query: ?iz={kod}", log);
        Assert.Contains($"Body: govde-{kod}", log);
    }

    [Fact]
    public async Task SwaggerInDevelopment()
    {
        var belge = await api.CreateClient().GetStringAsync("/swagger/v1/swagger.json");
        Assert.Contains("/ERP/Kullanicilar", belge);
    }
}
