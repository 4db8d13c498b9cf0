/*
 * Checks the reference-data routes of the ERP area against rows that Ekle inserts straight into
 * the database. Each test marks its rows with a fresh Api.Kod() value, a random firm number, a
 * random day or a random item reference, so its filters can single them out in the shared
 * database. Kodlar reduces a returned array to the text of one field per row, so the checks
 * compare lists of strings, numbers included.
 */
using System.Net;
using System.Text.Json;
using SOLRETOR.Logo;

[Collection("api")]
public class ReferansVerileriTests(Api api)
{
    private const string F = "/ERP/Firmalar/1/";

    /// <summary>
    /// Passes the space-separated column names and the row object to the database helper. It
    /// returns the int the helper gives back, which the tests use as the new row's reference.
    /// </summary>
    private int Ekle(string tablo, string kolonlar, object satir)
        => api.Db.Insert(tablo, kolonlar.Split(' '), satir);

    /// <summary>
    /// ToString lets numeric fields be compared with string lists such as ["6"].
    /// </summary>
    private static List<string> Kodlar(JsonElement liste, string alan = "code")
        => liste.EnumerateArray().Select(x => x.GetProperty(alan).ToString()).ToList();

    [Fact]
    public async Task ListsSalespeopleAndTheirCustomers()
    {
        var kod = Api.Kod();
        int id = Ekle("LG_SLSMAN", "CODE DEFINITION_", new { CODE = kod, DEFINITION_ = kod });
        Ekle("LG_SLSMAN", "CODE DEFINITION_", new { CODE = kod + "x", DEFINITION_ = kod });
        // Both rows share the definition, so that filter returns both. The CODE filter returns
        // only the exact code, not the one with the x suffix.
        Assert.Equal([kod, kod + "x"], Kodlar(api.Get("/ERP/SatisElemanlari?DEFINITION_=" + kod)));
        Assert.Equal([kod], Kodlar(api.Get("/ERP/SatisElemanlari?CODE=" + kod)));
        foreach (var cari in new[] { 5, 6 })
        {
            Ekle("LG_001_SLSCLREL", "SALESMANREF CLIENTREF", new { SALESMANREF = id, CLIENTREF = cari });
        }
        // With SALESMANREF and CLIENTREF, the link list keeps only the link to customer 6.
        var sayfa = api.Get($"/ERP/SatisElemanlari/Cariler?firmaNo=1&SALESMANREF={id}&CLIENTREF=6");
        Assert.Equal(["6"], Kodlar(sayfa.GetProperty("data"), "clientref"));
        // Without its parameters the route answers 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await api.Istemci().GetAsync("/ERP/SatisElemanlari/Cariler")).StatusCode);
    }

    [Theory]
    [InlineData("L_CAPIWHOUSE", "Ambarlar")]
    [InlineData("L_CAPIDIV", "IsYerleri")]
    public void ListsTheFirmsRows(string tablo, string yol)
    {
        // A random firm number keeps these rows apart from other rows. The row of the next firm
        // number must not appear.
        var firma = (short)Random.Shared.Next(1000, 30000);
        Ekle(tablo, "FIRMNR NR NAME", new { FIRMNR = firma, NR = (short)0, NAME = "bu" });
        Ekle(tablo, "FIRMNR NR NAME", new { FIRMNR = firma + 1, NR = (short)0, NAME = "öteki" });
        Assert.Equal(["bu"], Kodlar(api.Get($"/ERP/Firmalar/{firma}/{yol}"), "name"));
    }

    [Fact]
    public void GivesTheRatesOfTheDate()
    {
        // A random day from a span of about 190 years, so rows from earlier runs are unlikely to
        // fall on it.
        var gun = new DateTime(1900, 1, 1).AddDays(Random.Shared.Next(70000));
        // Two rates fall on the day, one of them just before midnight, and a third falls on the
        // next day.
        foreach (var (tur, zaman) in new[] { (1, gun), (20, gun.AddHours(23)), (1, gun.AddDays(1)) })
        {
            Ekle("L_DAILYEXCHANGES", "CRTYPE EDATE RATES1", new { CRTYPE = (short)tur, EDATE = zaman, RATES1 = 2.5 });
        }
        // The whole day counts, including the row at 23:00, but the next day's row does not.
        Assert.Equal(["1", "20"], Kodlar(api.Get($"{F}Dovizler?tarih={gun:yyyy-MM-dd}"), "crtype"));
        // Two days later there are no rows, and the route does not fall back to an earlier day.
        Assert.Empty(Kodlar(api.Get($"{F}Dovizler?tarih={gun.AddDays(2):yyyy-MM-dd}")));
    }

    [Fact]
    public void ListsBanksAndTheirAccounts()
    {
        var kod = Api.Kod();
        int banka = Ekle("LG_001_BNCARD", "CODE", new { CODE = kod });
        int hesap = Ekle("LG_001_BANKACC", "BANKREF CODE", new { BANKREF = banka, CODE = kod });
        Ekle("LG_001_BANKACC", "BANKREF CODE", new { BANKREF = banka, CODE = kod + "x" });
        // Other tests also add banks, so the unfiltered list only has to contain this one.
        Assert.Contains(kod, Kodlar(api.Get(F + "Bankalar")));
        Assert.Equal(kod, api.Get($"{F}Bankalar/{banka}").GetProperty("code").GetString());
        Assert.Equal([kod, kod + "x"], Kodlar(api.Get($"{F}Bankalar/{banka}/Hesaplar")));
        // Filtering accounts by bank and exact code leaves only the x account.
        Assert.Equal([kod + "x"], Kodlar(api.Get($"{F}Bankalar/Hesaplar?BANKREF={banka}&CODE={kod}x")));
        Assert.Equal(banka, api.Get($"{F}Bankalar/Hesaplar/{hesap}").GetProperty("bankref").GetInt32());
    }

    [Fact]
    public void FiltersBarcodes()
    {
        var kod = Api.Kod();
        int malzeme = Random.Shared.Next();
        Ekle("LG_001_UNITBARCODE", "ITEMREF BARCODE", new { ITEMREF = malzeme, BARCODE = kod });
        Ekle("LG_001_UNITBARCODE", "ITEMREF BARCODE", new { ITEMREF = malzeme, BARCODE = kod + "x" });
        // The item filter counts both barcodes, while the barcode filter below matches only the
        // exact code.
        Assert.Equal(2, api.Get($"{F}Barkodlar?ITEMREF={malzeme}").GetProperty("toplamAdet").GetInt32());
        Assert.Equal([kod], Kodlar(api.Get($"{F}Barkodlar?BARCODE={kod}").GetProperty("data"), "barcode"));
    }

    [Theory]
    [InlineData("LG_001_UNITSETF", "BirimSetleri")]
    [InlineData("LG_001_UNITSETL", "Birimler")]
    [InlineData("LG_001_MARK", "Markalar")]
    [InlineData("LG_001_CHARSET", "OzellikSetleri")]
    public void ListsCards(string tablo, string yol)
    {
        var kod = Api.Kod();
        Ekle(tablo, "CODE", new { CODE = kod });
        // The list is not filtered, so the test checks only that the new code is in it.
        Assert.Contains(kod, Kodlar(api.Get(F + yol)));
    }

    [Theory]
    [InlineData("LG_001_EMCENTER", "DEFINITION_", "MasrafMerkezleri")]
    [InlineData("LG_001_PROJECT", "NAME", "Projeler")]
    [InlineData("LG_001_KSCARD", "NAME", "Kasalar")]
    [InlineData("LG_001_SRVCARD", "DEFINITION_", "Hizmetler")]
    public void FiltersPagedCardsByCodeAndName(string tablo, string ad, string yol)
    {
        var kod = Api.Kod();
        foreach (var k in new[] { kod, kod + "x" })
        {
            // Both cards share the name "ad " plus the code, so a name fragment matches both.
            api.Db.Execute($"INSERT INTO {tablo} (CODE, {ad}) VALUES (@k, @a)", new { k, a = "ad " + kod });
        }
        // The query parameter is named after the name column, and a six-character slice of the
        // code finds both cards. The CODE filter then finds only the exact one.
        Assert.Equal([kod, kod + "x"], Kodlar(api.Get($"{F}{yol}?{ad}={kod[3..9]}").GetProperty("data")));
        Assert.Equal([kod], Kodlar(api.Get($"{F}{yol}?CODE={kod}").GetProperty("data")));
    }

    [Fact]
    public void PagesAFilteredList()
    {
        var kod = Api.Kod();
        for (int i = 0; i < 3; i++)
        {
            Ekle("LG_001_KSCARD", "CODE NAME", new { CODE = kod + i, NAME = kod });
        }
        // SatirLimiti sets the page size and SayfaNo the page, so three rows make pages of 2 and
        // 1.
        var ilk = api.Get($"{F}Kasalar?NAME={kod}&SatirLimiti=2");
        var ikinci = api.Get($"{F}Kasalar?NAME={kod}&SatirLimiti=2&SayfaNo=2");
        // toplamAdet counts all filtered rows, not only those on the page.
        Assert.Equal(3, ikinci.GetProperty("toplamAdet").GetInt32());
        // Rows come back in code order.
        Assert.Equal([kod + 0, kod + 1], Kodlar(ilk.GetProperty("data")));
        Assert.Equal([kod + 2], Kodlar(ikinci.GetProperty("data")));
        // Filters combine: no row has both this name and the code x.
        Assert.Empty(Kodlar(api.Get($"{F}Kasalar?NAME={kod}&CODE=x").GetProperty("data")));
    }

    [Fact]
    public void GivesPaymentPlanLinesOnlyWhenAsked()
    {
        var kod = Api.Kod();
        int plan = Ekle("LG_001_PAYPLANS", "CODE", new { CODE = kod });
        // Lines inserted in reverse order come back sorted by line number.
        foreach (var satir in new[] { 2, 1 })
        {
            Ekle("LG_001_PAYLINES", "PAYPLANREF LINENO_", new { PAYPLANREF = plan, LINENO_ = (short)satir });
        }
        var planlar = api.Get($"{F}OdemePlanlari?CODE={kod}");
        // Without satirlariDahilEt, the plan's satirlar field is null rather than an empty array.
        Assert.Equal(JsonValueKind.Null, Assert.Single(planlar.EnumerateArray()).GetProperty("satirlar").ValueKind);
        planlar = api.Get($"{F}OdemePlanlari?CODE={kod}&satirlariDahilEt=true");
        Assert.Equal(["1", "2"], Kodlar(planlar[0].GetProperty("satirlar"), "linenO_"));
    }

    [Fact]
    public void GivesSectorsWithTheirSubSectors()
    {
        var kod = Api.Kod();
        int ana = Ekle("LG_001_SECTORMAIN", "CODE", new { CODE = kod });
        Ekle("LG_001_SECTORSUB", "MAINSECTORREF CODE", new { MAINSECTORREF = ana, CODE = kod + "a" });
        Ekle("LG_001_SECTORSUB", "MAINSECTORREF CODE", new { MAINSECTORREF = ana, CODE = kod + "b" });
        // The sector list is not filtered, so the test picks out its own sector by code.
        var sektor = api.Get(F + "Sektorler").EnumerateArray().Single(x => x.GetProperty("code").GetString() == kod);
        Assert.Equal([kod + "a", kod + "b"], Kodlar(sektor.GetProperty("altSektorler")));
    }

    [Fact]
    public void ListsEachKindOfServiceSpecialCode()
    {
        var kod = Api.Kod();
        // One code of each service kind, each with its own suffix. Each route must show its own
        // kind and not the other.
        foreach (var (tur, ek) in new[] { (Sabitler.OzelKodTuru.AlinanHizmetOzelKodu, "a"), (Sabitler.OzelKodTuru.VerilenHizmetOzelKodu, "v") })
        {
            Ekle("LG_001_SPECODES", "CODETYPE SPECODETYPE SPECODE", new { CODETYPE = tur.CodeType, SPECODETYPE = tur.SpeCodeType, SPECODE = kod + ek });
        }
        var alinan = Kodlar(api.Get(F + "Hizmetler/Alinan/OzelKodlar"), "specode");
        var verilen = Kodlar(api.Get(F + "Hizmetler/Verilen/OzelKodlar"), "specode");
        Assert.Contains(kod + "a", alinan);
        Assert.DoesNotContain(kod + "v", alinan);
        Assert.Contains(kod + "v", verilen);
        Assert.DoesNotContain(kod + "a", verilen);
    }
}
