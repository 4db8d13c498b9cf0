/*
 * Tests the firm 1, period 1 document endpoints: customer slips, invoices, cash lines, orders and
 * demand slips. Kart inserts cards straight into the database, documents are posted through the
 * API, and results are checked through the API and with SQL on the line tables.
 */
using System.Net.Http.Json;
using System.Text.Json;

[Collection("api")]
public class DonemBelgeleriTests(Api api)
{
    const string P = "/ERP/Firmalar/1/Donemler/1/";

    /// <summary>
    /// Inserts a card with a fresh code and returns its LOGICALREF. tablo and adKolonu go into the
    /// SQL text itself, so only fixed names are passed to it.
    /// </summary>
    int Kart(string tablo, string adKolonu)
        => api.Db.ExecuteScalar<int>($"INSERT INTO {tablo} (CODE, {adKolonu}) VALUES (@kod, 'ad') RETURNING LOGICALREF", new { kod = Api.Kod() });

    /// <summary>
    /// A null body sends the request with no content, which the cancel and delete calls use.
    /// </summary>
    async Task<HttpResponseMessage> Gonder(HttpMethod yontem, string url, object govde = null)
        => await api.Istemci().SendAsync(new(yontem, P + url) { Content = govde == null ? null : JsonContent.Create(govde) });

    /// <summary>
    /// Throws on a failure status; otherwise returns the id the API replies with.
    /// </summary>
    async Task<int> Ekle(string url, object govde)
        => await (await Gonder(HttpMethod.Post, url, govde)).EnsureSuccessStatusCode().Content.ReadFromJsonAsync<int>();

    /// <summary>
    /// Returns the amounts in the order the API lists the lines.
    /// </summary>
    static double[] Miktarlar(JsonElement siparis)
        => siparis.GetProperty("satirlar").EnumerateArray().Select(x => x.GetProperty("amount").GetDouble()).ToArray();

    [Fact]
    public async Task CustomerSlipIsWrittenWithItsLines()
    {
        int cari = Kart("LG_001_CLCARD", "DEFINITION_");
        int id = await Ekle("CariFisler", new { trcode = 3, ficheno = "CF", date_ = "2025-03-01", satirlar = new[] { new { clientref = cari, amount = 100 }, new { clientref = cari, amount = 50 } } });
        var satirlar = api.Get(P + "CariFisler/" + id).GetProperty("satirlar").EnumerateArray().ToList();
        Assert.Equal(2, satirlar.Count);
        // Each line must carry the slip id as SOURCEFREF, MODULENR 5, and the slip's TRCODE and
        // FICHENO as TRCODE and TRANNO.
        Assert.All(satirlar, x => Assert.Equal((id, 5, 3, "CF"), (x.GetProperty("sourcefref").GetInt32(), x.GetProperty("modulenr").GetInt32(), x.GetProperty("trcode").GetInt32(), x.GetProperty("tranno").GetString())));
    }

    [Fact]
    public async Task InvoiceIsWrittenWithStockLinesAndCustomerMovement()
    {
        int cari = Kart("LG_001_CLCARD", "DEFINITION_"), malzeme = Kart("LG_001_ITEMS", "NAME"), hizmet = Kart("LG_001_SRVCARD", "DEFINITION_");
        // An item line of 3 × 10 and a service line of 1 × 25 give a net total of 55.
        var satirlar = new[] { new { stockref = malzeme, linetype = 0, amount = 3, price = 10 }, new { stockref = hizmet, linetype = 4, amount = 1, price = 25 } };
        int id = await Ekle("Faturalar", new { trcode = 8, ficheno = "F", date_ = "2025-03-02", clientref = cari, satirlar });
        // An end date equal to the invoice date still finds the invoice.
        Assert.Equal(55, Assert.Single(api.Get($"{P}Faturalar?CLIENTREF={cari}&TRCODE=8&BitisTarihi=2025-03-02").EnumerateArray()).GetProperty("nettotal").GetDouble());
        // A start date one day after the invoice date excludes it.
        Assert.Empty(api.Get($"{P}Faturalar?CLIENTREF={cari}&BaslangicTarihi=2025-03-03").EnumerateArray());
        var sayfa = api.Get($"{P}Faturalar/Satirlar/Detay?INVOICEREF={id}&SatirLimiti=1&SayfaNo=2");
        Assert.Equal(2, sayfa.GetProperty("toplamAdet").GetInt32());
        // With one line per page, page 2 holds the service line, 1 × 25.
        Assert.Equal(25, sayfa.GetProperty("data")[0].GetProperty("tutar").GetDouble());
        // Both lines, the item and the service, must be written to STLINE with the invoice ref,
        // IOCODE 4 and TRCODE 8.
        Assert.Equal(2, api.Db.ExecuteScalar<int>("SELECT COUNT(*) FROM LG_001_01_STLINE WHERE INVOICEREF = @id AND IOCODE = 4 AND TRCODE = 8", new { id }));
        // One customer movement must carry the full 55, with MODULENR 4, TRCODE 38 and SIGN 0.
        Assert.Equal(55, api.Db.ExecuteScalar<double>("SELECT AMOUNT FROM LG_001_01_CLFLINE WHERE MODULENR = 4 AND SOURCEFREF = @id AND TRCODE = 38 AND SIGN = 0", new { id }));

        var (kod, hareketKodu) = (Api.Kod(), Api.Kod());
        // Code type 32 must appear in the invoice special codes, and code type 33 in the movement
        // special codes.
        api.Db.Execute("INSERT INTO LG_001_SPECODES (CODETYPE, SPECODETYPE, SPECODE) VALUES (1, 32, @kod), (1, 33, @hareketKodu)", new { kod, hareketKodu });
        Assert.Contains(api.Get(P + "Faturalar/Satis/OzelKodlar").EnumerateArray(), x => x.GetProperty("specode").GetString() == kod);
        Assert.Contains(api.Get(P + "Faturalar/Satis/HareketOzelKodlari").EnumerateArray(), x => x.GetProperty("specode").GetString() == hareketKodu);
    }

    [Fact]
    public async Task CashCollectionCreditsTheCustomer()
    {
        int cari = Kart("LG_001_CLCARD", "DEFINITION_");
        int id = await Ekle("KasaIslemleri", new { cardref = 1, clientref = cari, trcode = 11, date_ = "2025-03-06", sign = 0, amount = 40 });
        // The cash line must keep the posted amount of 40.
        Assert.Equal(40, api.Db.ExecuteScalar<double>("SELECT AMOUNT FROM LG_001_01_KSLINES WHERE LOGICALREF = @id", new { id }));
        // A cash line with SIGN 0 must give a customer line with SIGN 1, TRCODE 1 and MODULENR 10
        // for the same 40.
        Assert.Equal(40, api.Db.ExecuteScalar<double>("SELECT AMOUNT FROM LG_001_01_CLFLINE WHERE MODULENR = 10 AND SOURCEFREF = @id AND SIGN = 1 AND TRCODE = 1", new { id }));
    }

    [Fact]
    public async Task OrderIsChangedAllOrNothingAndCancelled()
    {
        int cari = Kart("LG_001_CLCARD", "DEFINITION_"), malzeme = Kart("LG_001_ITEMS", "NAME");
        // The lines give 2 × 10 + 5 × 3 + 1 × 100 = 135.
        var satirlar = new[] { new { stockref = malzeme, amount = 2.0, price = 10, shippedamount = 0.0 }, new { stockref = malzeme, amount = 5.0, price = 3, shippedamount = 1.0 }, new { stockref = malzeme, amount = 1.0, price = 100, shippedamount = 0.0 } };
        int id = await Ekle("Siparisler", new { trcode = 2, ficheno = "S", date_ = "2025-03-07", clientref = cari, satirlar });
        Assert.Equal(135, Assert.Single(api.Get($"{P}Siparisler?CLIENTREF={cari}").EnumerateArray()).GetProperty("nettotal").GetDouble());
        var detay = api.Get($"{P}Siparisler/Satirlar/Detay?ORDFICHEREF={id}");
        // The second line has 5 ordered and 1 shipped, so 4 remain.
        Assert.Equal(4, detay.GetProperty("data")[1].GetProperty("kalan").GetDouble());

        var cevap = await Gonder(HttpMethod.Patch, $"Siparisler/{id}/Satirlar/Miktarlar", new { satirlar = new[] { new { satirNo = 1, miktar = 9 }, new { satirNo = 7, miktar = 1 } } });
        Assert.False(cevap.IsSuccessStatusCode);
        Assert.Equal(new[] { 2.0, 5, 1 }, Miktarlar(api.Get($"{P}Siparisler/{id}")));

        (await Gonder(HttpMethod.Patch, $"Siparisler/{id}/Satirlar/Miktarlar", new { satirlar = new[] { new { satirNo = 1, miktar = 4 } } })).EnsureSuccessStatusCode();
        (await Gonder(HttpMethod.Delete, $"Siparisler/{id}/Satirlar/Numaralar", new { satirNumaralari = new[] { 3 } })).EnsureSuccessStatusCode();
        var siparis = api.Get($"{P}Siparisler/{id}");
        Assert.Equal(new[] { 4.0, 5 }, Miktarlar(siparis));
        Assert.Equal(55, siparis.GetProperty("nettotal").GetDouble());

        (await Gonder(HttpMethod.Post, $"Siparisler/{id}/IptalEt")).EnsureSuccessStatusCode();
        siparis = api.Get($"{P}Siparisler/{id}");
        Assert.Equal(1, siparis.GetProperty("cancelled").GetInt32());
        // Cancelling must flag the header and every line.
        Assert.All(siparis.GetProperty("satirlar").EnumerateArray(), x => Assert.Equal(1, x.GetProperty("cancelled").GetInt32()));
        // An unknown order id must fail.
        Assert.False((await Gonder(HttpMethod.Post, "Siparisler/0/IptalEt")).IsSuccessStatusCode);
    }

    [Fact]
    public async Task DemandSlipIsUpdatedGetsStatusAndIsDeleted()
    {
        int malzeme = Kart("LG_001_ITEMS", "NAME");
        var kod = Api.Kod();
        int id = await Ekle("TalepFisleri", new { ficheno = kod, date_ = "2025-03-08", satirlar = new[] { new { itemref = malzeme, amount = 2 }, new { itemref = malzeme, amount = 3 } } });
        // The FICHENO filter must find the new slip.
        Assert.Equal(id, api.Get($"{P}TalepFisleri?FICHENO={kod}").GetProperty("data")[0].GetProperty("logicalref").GetInt32());
        // Both posted lines must be stored.
        Assert.Equal(2, api.Get($"{P}TalepFisleri/Satirlar/Detay?DEMANDFICHEREF={id}").GetProperty("toplamAdet").GetInt32());

        (await Gonder(HttpMethod.Patch, "TalepFisleri", new { logicalref = id, ficheno = kod, date_ = "2025-03-09", satirlar = new[] { new { itemref = malzeme, amount = 7 } } })).EnsureSuccessStatusCode();
        (await Gonder(HttpMethod.Post, "TalepFisleri/DurumGuncelle", new { talepFisId = id, durum = 2 })).EnsureSuccessStatusCode();
        var fis = api.Get($"{P}TalepFisleri/{id}");
        // The update replaces the two lines with a single line of 7, and the status becomes 2.
        Assert.Equal((2, 7.0), (fis.GetProperty("status").GetInt32(), Assert.Single(fis.GetProperty("satirlar").EnumerateArray()).GetProperty("amount").GetDouble()));

        (await Gonder(HttpMethod.Post, $"TalepFisleri/{id}/Sil")).EnsureSuccessStatusCode();
        // After deletion, the slip must be gone from the list and no lines may remain for it.
        Assert.Equal(0, api.Get($"{P}TalepFisleri?FICHENO={kod}").GetProperty("toplamAdet").GetInt32());
        Assert.Equal(0, api.Db.ExecuteScalar<int>("SELECT COUNT(*) FROM LG_001_01_DEMANDLINE WHERE DEMANDFICHEREF = @id", new { id }));
    }
}
