/*
 * Checks the ERP login check route and the slip save route against rows inserted straight into the
 * shared database. Both tests first insert the same user row. The login route answers either with
 * the word success or with a message that starts with the number of the check that failed. The
 * save route answers with a JSON object whose success, code and message fields the tests read.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;

[Collection("api")]
public class ERPTests(Api api)
{
    [Fact]
    public async Task LogsInOrTellsWhichCheckFailed()
    {
        api.Db.Execute("INSERT INTO L_CAPIUSER (NR, NAME, PASSWORD) VALUES (1, 'LOGO', 'LOGO')");
        Assert.Equal("success", await api.CreateClient().GetStringAsync("/ERP/Firmalar/1/Donemler/1"));
        Assert.Equal("2 -> Firm 999 does not exist.", await api.Istemci().GetStringAsync("/ERP/Firmalar/999/Donemler/1"));
    }

    [Fact]
    public async Task ResavesASlipOrReportsTheError()
    {
        api.Db.Execute("INSERT INTO L_CAPIUSER (NR, NAME, PASSWORD) VALUES (1, 'LOGO', 'LOGO')");
        int talep = api.Db.ExecuteScalar<int>("INSERT INTO LG_001_01_DEMANDFICHE (FICHENO) VALUES (@kod) RETURNING LOGICALREF", new { kod = Api.Kod() });
        api.Db.Execute("INSERT INTO LG_001_01_DEMANDLINE (DEMANDFICHEREF) VALUES (@talep)", new { talep });
        int fis = api.Db.ExecuteScalar<int>("INSERT INTO LG_001_01_EMFICHE DEFAULT VALUES RETURNING LOGICALREF");

        // Istemci sends the key header and CreateClient does not, so this request is refused
        // before any slip is saved.
        Assert.Equal(HttpStatusCode.Unauthorized, (await api.CreateClient().PatchAsync($"/ERP/Firmalar/1/Donemler/1/TalepFisleri/{talep}/Kaydet", null)).StatusCode);
        Assert.True(Kaydet($"TalepFisleri/{talep}").GetProperty("success").GetBoolean());
        // After a successful save the slip's modified-date column must be filled, which shows that
        // the row was written again.
        Assert.NotNull(api.Db.ExecuteScalar<DateTime?>("SELECT CAPIBLOCK_MODIFIEDDATE FROM LG_001_01_DEMANDFICHE WHERE LOGICALREF = @talep", new { talep }));
        // No slip has reference 0, so the reply carries code 1 instead of success.
        Assert.Equal(1, Kaydet("TalepFisleri/0").GetProperty("code").GetInt32());
        // The expense slip was inserted with default values and no lines, so saving it fails with
        // a message about the missing lines.
        Assert.Contains("Id: 1. Error: The slip has no lines", Kaydet($"MuhasebeFisleri/{fis}").GetProperty("message").GetString());
    }

    /// <summary>
    /// Blocks on .Result for both the request and the body read, and always goes through Istemci,
    /// so every call carries the key.
    /// </summary>
    private JsonElement Kaydet(string fis)
        => api.Istemci().PatchAsync($"/ERP/Firmalar/1/Donemler/1/{fis}/Kaydet", null).Result.Content.ReadFromJsonAsync<JsonElement>().Result;
}
