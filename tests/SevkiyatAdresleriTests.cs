/*
 * Tests the shipment address endpoints for firm 1 against a freshly inserted client card, checking
 * the status code for a blank code, an unknown client, case-insensitive duplicate codes and a
 * missing id, and that an update keeps the client.
 */
using System.Net;
using System.Net.Http.Json;

[Collection("api")]
public class SevkiyatAdresleriTests(Api api)
{
    private const string U = "/ERP/Firmalar/1/SevkiyatAdresleri";

    [Fact]
    public async Task AddsFindsAndUpdatesWithTheControllersChecks()
    {
        var istemci = api.Istemci();
        // The new card gets a unique code, and its LOGICALREF becomes the client of both
        // addresses.
        int cari = api.Db.ExecuteScalar<int>("INSERT INTO LG_001_CLCARD (CODE) VALUES (@kod) RETURNING LOGICALREF", new { kod = Api.Kod() });
        HttpStatusCode Ekle(object adres) => istemci.PostAsJsonAsync(U, adres).Result.StatusCode;
        // Client 0 would give NotFound, so expecting BadRequest here means the blank code is
        // rejected first.
        Assert.Equal(HttpStatusCode.BadRequest, Ekle(new { CLIENTREF = 0, CODE = " " }));
        Assert.Equal(HttpStatusCode.NotFound, Ekle(new { CLIENTREF = 0, CODE = "A" }));
        int a = await (await istemci.PostAsJsonAsync(U, new { CLIENTREF = cari, CODE = "Depo", NAME = "Ana" })).Content.ReadFromJsonAsync<int>();
        int b = await (await istemci.PostAsJsonAsync(U, new { CLIENTREF = cari, CODE = "Sube" })).Content.ReadFromJsonAsync<int>();
        // "DEPO" clashes with the existing "Depo", so codes compare ignoring case.
        Assert.Equal(HttpStatusCode.Conflict, Ekle(new { CLIENTREF = cari, CODE = "DEPO" }));
        Assert.Equal(HttpStatusCode.Conflict, (await istemci.PutAsJsonAsync($"{U}/{b}", new { CODE = "depo" })).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await istemci.PutAsJsonAsync($"{U}/0", new { CODE = "X" })).StatusCode);
        (await istemci.PutAsJsonAsync($"{U}/{a}", new { CLIENTREF = 0, CODE = "depo", NAME = "Yeni" })).EnsureSuccessStatusCode();
        var adres = api.Get($"{U}/{a}");
        Assert.Equal((cari, "Yeni"), (adres.GetProperty("clientref").GetInt32(), adres.GetProperty("name").GetString()));
        // Filtering by client counts both a and b.
        Assert.Equal(2, api.Get($"{U}?CLIENTREF={cari}").GetProperty("toplamAdet").GetInt32());
        Assert.Equal(HttpStatusCode.NotFound, (await istemci.GetAsync($"{U}/0")).StatusCode);
    }
}
