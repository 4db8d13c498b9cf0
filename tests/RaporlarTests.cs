/*
 * Runs the report endpoints of firm 1, period 1 over the documents that Belgeler posts, and
 * compares each answer as one flat string built by Satirlar. Each test calls Belgeler itself, so
 * it gets fresh cards and its figures do not mix with other tests' rows. Most range filters cover
 * February only, so January documents show up as opening balances and March ones are left out.
 */
using System.Net.Http.Json;
using System.Text.Json;

/// <summary>
/// Each report over the documents that Belgeler posts for a customer, an item, a service and a cash
/// box of its own; figures worked out by hand from them.
/// </summary>
[Collection("api")]
public class RaporlarTests(Api api)
{
    const string P = "/ERP/Firmalar/1/Donemler/1/Raporlar/";
    const string Subat = "BaslangicTarihi=2025-02-01&BitisTarihi=2025-02-28";

    record Kartlar(int Cari, int Malzeme, int Hizmet, int Kasa);

    /// <summary>
    /// Inserts a bare card into the named table with a fresh code and the name 'ad' in the given
    /// name column, and returns its reference. The table and column come from the tests; only the
    /// code is passed as a parameter.
    /// </summary>
    int Kart(string tablo, string adKolonu)
        => api.Db.ExecuteScalar<int>($"INSERT INTO {tablo} (CODE, {adKolonu}) VALUES (@kod, 'ad') RETURNING LOGICALREF", new { kod = Api.Kod() });

    /// <summary>
    /// Throws if the reply is not a success, so a failing setup stops the test there instead of
    /// skewing the figures.
    /// </summary>
    async Task Gonder(string url, object govde)
        => (await api.Istemci().PostAsJsonAsync("/ERP/Firmalar/1/Donemler/1/" + url, govde)).EnsureSuccessStatusCode();

    /// <summary>
    /// The customer: a debit note of 100 (Jan 10); sales invoice S, item 3 x 10 and service 1 x 25
    /// = 55 (Feb 1); cash collection K of 40 (Feb 5); purchase invoices A1, item 5 x 4 = 20
    /// (Feb 10), and A2, item 2 x 6 = 12 (Mar 1). The cash box: 70 in (Jan 5), K, K2 15 out (Feb 20).
    /// </summary>
    async Task<Kartlar> Belgeler()
    {
        var k = new Kartlar(Kart("LG_001_CLCARD", "DEFINITION_"), Kart("LG_001_ITEMS", "NAME"), Kart("LG_001_SRVCARD", "DEFINITION_"), Kart("LG_001_KSCARD", "NAME"));
        // Builds a purchase invoice body for the customer with one item line. A1 and A2 differ
        // only in number, date, amount and price.
        object Alis(string no, string tarih, int miktar, int fiyat)
            => new { trcode = 1, ficheno = no, date_ = tarih, clientref = k.Cari, satirlar = new[] { new { stockref = k.Malzeme, linetype = 0, amount = miktar, price = fiyat } } };
        await Gonder("CariFisler", new { trcode = 3, ficheno = "CF", date_ = "2025-01-10", satirlar = new[] { new { clientref = k.Cari, amount = 100 } } });
        await Gonder("Faturalar", new { trcode = 8, ficheno = "S", date_ = "2025-02-01", clientref = k.Cari, satirlar = new[] { new { stockref = k.Malzeme, linetype = 0, amount = 3, price = 10 }, new { stockref = k.Hizmet, linetype = 4, amount = 1, price = 25 } } });
        await Gonder("Faturalar", Alis("A1", "2025-02-10", 5, 4));
        await Gonder("Faturalar", Alis("A2", "2025-03-01", 2, 6));
        await Gonder("KasaIslemleri", new { cardref = k.Kasa, ficheno = "K0", date_ = "2025-01-05", sign = 0, amount = 70 });
        await Gonder("KasaIslemleri", new { cardref = k.Kasa, clientref = k.Cari, ficheno = "K", date_ = "2025-02-05", sign = 0, amount = 40 });
        await Gonder("KasaIslemleri", new { cardref = k.Kasa, ficheno = "K2", date_ = "2025-02-20", sign = 1, amount = 15 });
        return k;
    }

    /// <summary>
    /// The named fields of each row, rows parted by " | ".
    /// </summary>
    static string Satirlar(JsonElement dizi, params string[] alanlar)
        => string.Join(" | ", dizi.EnumerateArray().Select(x => string.Join(" ", alanlar.Select(a => x.GetProperty(a)))));

    /// <summary>
    /// Posts an allocation filter and returns the reply body, throwing first on a failing status.
    /// </summary>
    async Task<JsonElement> Tahsis(string yol, object filtre) => await (await api.Istemci().PostAsJsonAsync(P + "Tahsisler/" + yol, filtre)).EnsureSuccessStatusCode().Content.ReadFromJsonAsync<JsonElement>();

    [Fact]
    public async Task CustomerStatementRunsFromTheBalanceBeforeTheRange()
    {
        var k = await Belgeler();
        // The opening balance is January's debit of 100. Then 100 + 55 = 155, 155 − 40 = 115 and
        // 115 − 20 = 95. A2 falls outside the range.
        Assert.Equal("S 55 0 155 | K 0 40 115 | A1 0 20 95", Satirlar(api.Get($"{P}Cariler/Ekstre?CLIENTREF={k.Cari}&{Subat}"), "fisNo", "borc", "alacak", "bakiye"));
    }

    [Fact]
    public async Task DetailedStatementCarriesTheInvoiceLines()
    {
        var k = await Belgeler();
        var ekstre = api.Get($"{P}Cariler/DetayEkstre?CLIENTREF={k.Cari}&{Subat}");
        Assert.Equal("S 155 | K 115 | A1 95", Satirlar(ekstre, "fisNo", "bakiye"));
        // One string per document: S's item and service lines, nothing for the cash collection,
        // and A1's single item line.
        Assert.Equal(["3 10 30 | 1 25 25", "", "5 4 20"], ekstre.EnumerateArray().Select(x => Satirlar(x.GetProperty("satirlar"), "miktar", "fiyat", "tutar")));
    }

    [Fact]
    public async Task AverageDueDateIsWeightedByAmount()
    {
        var k = await Belgeler();
        // Days after Feb 1: (0 x 55 + 4 x 40 + 9 x 20) / 115 = 2.96, so Feb 4; balance 100 + 55 - 40 - 20.
        Assert.Equal("95 2025-02-04T00:00:00", Satirlar(api.Get($"{P}Cariler/OrtalamaVadeRaporu?CLIENTREF={k.Cari}&{Subat}"), "bakiye", "ortalamaVade"));
    }

    [Fact]
    public async Task CustomerSummaryTotalsTheRange()
    {
        var k = await Belgeler();
        // Only the range counts here: debit 55, credit 40 + 20 = 60, balance 55 − 60 = −5, without
        // the opening 100.
        Assert.Equal("55 60 -5", Satirlar(api.Get($"{P}Cariler/OzetRaporu?CLIENTREF={k.Cari}&{Subat}"), "borc", "alacak", "bakiye"));
    }

    [Fact]
    public async Task SalesAnalysisCountsInvoicesPerCustomerAndItem()
    {
        var k = await Belgeler();
        var analiz = api.Get($"{P}Cariler/SatisAnaliziRaporu?CLIENTREF={k.Cari}&{Subat}");
        Assert.Equal("1 55", $"{analiz.GetProperty("faturaSayisi")} {analiz.GetProperty("tutar")}");
        Assert.Equal("1 55", Satirlar(analiz.GetProperty("cariler"), "faturaSayisi", "tutar"));
        // Only S's item line appears under items, 3 units for 30. The service line's 25 is in the
        // invoice total but not here.
        Assert.Equal("3 30", Satirlar(analiz.GetProperty("malzemeler"), "miktar", "tutar"));
    }

    [Fact]
    public async Task ItemStatementRunsTheQuantity()
    {
        var k = await Belgeler();
        // The item starts at −3 because of the sale before the start date. A1 adds 5 to reach 2,
        // and A2, since no end date is given, adds 2 to reach 4.
        Assert.Equal("A1 5 0 4 2 | A2 2 0 6 4", Satirlar(api.Get($"{P}Malzemeler/Ekstre?STOCKREF={k.Malzeme}&BaslangicTarihi=2025-02-05"), "fisNo", "giris", "cikis", "fiyat", "bakiye"));
    }

    [Fact]
    public async Task AllocationGivesThePurchasesAndTheLatestOne()
    {
        var k = await Belgeler();
        string[] alanlar = ["fisNo", "miktar", "fiyat", "tutar"];
        // Both purchases were made in warehouse 0.
        Assert.Equal("A1 5 4 20 | A2 2 6 12", Satirlar(await Tahsis("Alimlar", new { malzemeIdleri = new[] { k.Malzeme }, ambarNolari = new[] { 0 } }), alanlar));
        // Without an end date the latest purchase is A2; with an end date before A2 it is A1.
        Assert.Equal("A2 2 6 12", Satirlar(await Tahsis("SonAlimlar", new { malzemeIdleri = new[] { k.Malzeme } }), alanlar));
        Assert.Equal("A1 5 4 20", Satirlar(await Tahsis("SonAlimlar", new { malzemeIdleri = new[] { k.Malzeme }, bitisTarihi = "2025-02-28" }), alanlar));
        // No purchase was made in warehouse 5, so the list is empty and Satirlar gives an empty
        // string.
        Assert.Equal("", Satirlar(await Tahsis("Alimlar", new { malzemeIdleri = new[] { k.Malzeme }, ambarNolari = new[] { 5 } }), alanlar));
    }

    [Fact]
    public async Task ServiceInvoiceReportGivesOnlyServiceLines()
    {
        var k = await Belgeler();
        // S's item line and both purchase invoices are left out, so only the service line remains.
        Assert.Equal("S 1 25", Satirlar(api.Get($"{P}Hizmetler/FaturaRaporu?CLIENTREF={k.Cari}"), "fisNo", "miktar", "tutar"));
    }

    [Fact]
    public async Task CashTotalsOpenWithTheBalanceBeforeTheRange()
    {
        var k = await Belgeler();
        // The cash before the range is January's 70. In February 40 came in and 15 went out: 70 +
        // 40 − 15 = 95.
        Assert.Equal("70 40 15 95", Satirlar(api.Get($"{P}Kasalar/ToplamRaporu?CARDREF={k.Kasa}&{Subat}"), "acilisBakiyesi", "giris", "cikis", "kapanisBakiyesi"));
    }

    [Fact]
    public async Task CashStatementRunsTheBalance()
    {
        var k = await Belgeler();
        // 70 + 40 = 110, then 110 − 15 = 95.
        Assert.Equal("K 40 0 110 | K2 0 15 95", Satirlar(api.Get($"{P}Kasalar/Ekstre?CARDREF={k.Kasa}&{Subat}"), "fisNo", "giris", "cikis", "bakiye"));
    }
}
