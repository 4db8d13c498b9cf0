/*
 * Tests the firm 1 customer card endpoints: listing and fetching, adding and updating, extra
 * fields, special codes, and the risk and balance figures built from customer movement rows
 * inserted straight into the database.
 */
using System.Net;
using System.Net.Http.Json;

[Collection("api")]
public class CarilerTests(Api api)
{
    private const string F = "/ERP/Firmalar/1";

    /// <summary>
    /// Posts a card and returns the LOGICALREF the API replies with, blocking on .Result.
    /// </summary>
    private int Ekle(string kod) => api.Istemci().PostAsJsonAsync(F + "/Cariler", new { CODE = kod, DEFINITION_ = "Ad " + kod }).Result.Content.ReadFromJsonAsync<int>().Result;

    [Fact]
    public async Task ListsAndFindsCards()
    {
        var kod = Api.Kod();
        int id = Ekle(kod);
        var sayfa = api.Get($"{F}/Cariler?CODE={kod}");
        // The code filter must return only the card just added.
        Assert.Equal(id, Assert.Single(sayfa.GetProperty("data").EnumerateArray()).GetProperty("logicalref").GetInt32());
        Assert.Equal(kod, api.Get($"{F}/Cariler/{id}").GetProperty("code").GetString());
        // Id 0 names no card, so the request gives 404.
        Assert.Equal(HttpStatusCode.NotFound, (await api.Istemci().GetAsync(F + "/Cariler/0")).StatusCode);
    }

    [Fact]
    public async Task AddsStampedAndUpdatesKeepingCode()
    {
        var kod = Api.Kod();
        int id = Ekle(kod);
        // A second card with the same code is refused with 409.
        Assert.Equal(HttpStatusCode.Conflict, (await api.Istemci().PostAsJsonAsync(F + "/Cariler", new { CODE = kod })).StatusCode);
        var ilk = api.Get($"{F}/Cariler/{id}");
        // Property names are spelled in the casing the API's JSON gives them. The creation date
        // must be today.
        Assert.Equal(DateTime.Today, ilk.GetProperty("capiblocK_CREADEDDATE").GetDateTime());
        (await api.Istemci().PutAsJsonAsync($"{F}/Cariler/{id}", new { CODE = "X", DEFINITION_ = "Yeni" })).EnsureSuccessStatusCode();
        var kart = api.Get($"{F}/Cariler/{id}");
        // The update sends CODE X, but the card keeps its first code while DEFINITION_ changes.
        Assert.Equal((kod, "Yeni"), (kart.GetProperty("code").GetString(), kart.GetProperty("definitioN_").GetString()));
        // The update must leave the creation stamp as it was.
        Assert.Equal(ilk.GetProperty("capiblocK_CREATEDSEC").GetInt32(), kart.GetProperty("capiblocK_CREATEDSEC").GetInt32());
        Assert.Equal(HttpStatusCode.NotFound, (await api.Istemci().PutAsJsonAsync(F + "/Cariler/0", new { CODE = "X" })).StatusCode);
    }

    [Fact]
    public void ReadsExtraFieldsOfACard()
    {
        int id = Ekle(Api.Kod());
        // Inserts two extra-field rows for one card. With one row per page, page 2 holds the
        // second row, B, while the total still counts 2.
        api.Db.Execute("INSERT INTO LG_XT1015_001 (PARLOGREF, VERGIDAIRESI) VALUES (@id, 'A'), (@id, 'B')", new { id });
        var sayfa = api.Get($"{F}/Cariler/EkAlanlar?PARLOGREF={id}&SatirLimiti=1&SayfaNo=2");
        Assert.Equal(2, sayfa.GetProperty("toplamAdet").GetInt32());
        Assert.Equal("B", Assert.Single(sayfa.GetProperty("data").EnumerateArray()).GetProperty("vergidairesi").GetString());
    }

    [Fact]
    public void ListsOnlyCustomerSpecialCodes()
    {
        var kod = Api.Kod();
        // Code type 26 must be listed, and code type 1 must be left out.
        api.Db.Execute("INSERT INTO LG_001_SPECODES (CODETYPE, SPECODETYPE, SPECODE) VALUES (1, 26, @kod), (1, 1, @diger)", new { kod, diger = kod + "M" });
        var kodlar = api.Get(F + "/Cariler/OzelKodlar").EnumerateArray().Select(x => x.GetProperty("specode").GetString()).ToList();
        Assert.Contains(kod, kodlar);
        Assert.DoesNotContain(kod + "M", kodlar);
    }

    private int Hareketli()
    {
        int id = Ekle(Api.Kod());
        // The rows are 500 with SIGN 0 and 120 with SIGN 1; the cancelled 1000 is ignored, so the
        // balance is 500 − 120 = 380.
        api.Db.Execute("INSERT INTO LG_001_01_CLFLINE (CLIENTREF, DATE_, SIGN, AMOUNT, CANCELLED) VALUES (@id, '2025-01-01', 0, 500, 0), (@id, '2025-01-02', 1, 120, 0), (@id, '2025-01-03', 0, 1000, 1)", new { id });
        return id;
    }

    [Fact]
    public async Task UpdatesRiskFigures()
    {
        int id = Hareketli();
        var istemci = api.Istemci();
        (await istemci.PatchAsJsonAsync($"{F}/Cariler/{id}/RiskBilgileri?donemNo=1", new { RISKTOTAL = 900.0, ACCRISKTOTAL = 1.0 })).EnsureSuccessStatusCode();
        (await istemci.PatchAsync($"{F}/Cariler/{id}/AcikHesapToplamTutariniBakiyeOlarakGuncelle?donemNo=1", null)).EnsureSuccessStatusCode();
        // RISKTOTAL keeps the patched 900, while ACCRISKTOTAL, patched to 1, is replaced by the
        // 380 balance.
        var risk = api.Get($"{F}/Cariler/{id}/Riskler?donemNo=1");
        Assert.Equal((900.0, 380.0), (risk.GetProperty("risktotal").GetDouble(), risk.GetProperty("accrisktotal").GetDouble()));
        // The period's risk list must show the same 380.
        Assert.Equal(380.0, Assert.Single(api.Get($"{F}/Donemler/1/CariRiskBilgileri?CLCARDREF={id}").EnumerateArray()).GetProperty("accrisktotal").GetDouble());
    }

    [Fact]
    public void GivesPeriodFigures()
    {
        int id = Hareketli();
        var kart = api.Get($"{F}/Cariler/{id}");
        var cari = Assert.Single(api.Get($"{F}/Donemler/1/Cariler?CODE={kart.GetProperty("code").GetString()}").GetProperty("data").EnumerateArray());
        // The period figures are debit 500, credit 120 and balance 380, taken from the rows
        // Hareketli inserted.
        Assert.Equal((500.0, 120.0, 380.0), (cari.GetProperty("borc").GetDouble(), cari.GetProperty("alacak").GetDouble(), cari.GetProperty("bakiye").GetDouble()));
    }
}
