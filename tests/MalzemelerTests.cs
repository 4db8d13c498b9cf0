/*
 * Exercises the item endpoints of firm 1: creating items with units, listing and filtering them,
 * reading their related tables, totalling stock and asking each cost method for a unit cost.
 * Malzeme creates items through the API. Satir, Alis and Kart insert stock lines and price cards
 * straight into the database, so each cost test builds its own history on a fresh item. Every item
 * gets a main unit with factor 1 and a second unit with factor 12, and most of the worked figures
 * below depend on that 12.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using static SOLRETOR.Logo.Sabitler;

[Collection("api")]
public class MalzemelerTests(Api api)
{
    private const string U = "/ERP/Firmalar/1/Malzemeler";

    /// <summary>
    /// Posts a new item with two unit lines and reads the new item's reference from the response
    /// body. When no code is given, kod is a fresh Api.Kod() value.
    /// </summary>
    private int Malzeme(string kod = null, string ozelKod = null)
    {
        var birimler = new[] { new { unitlineref = 1, convfact1 = 1, convfact2 = 1 }, new { unitlineref = 2, convfact1 = 12, convfact2 = 1 } };
        var cevap = api.Istemci().PostAsJsonAsync(U, new { malzeme = new { code = kod ?? Api.Kod(), name = "Vida", specode = ozelKod }, birimler }).Result;
        return cevap.Content.ReadFromJsonAsync<int>().Result;
    }

    /// <summary>
    /// Writes one stock line straight into the table. SOURCEINDEX takes the warehouse number,
    /// UINFO1 turns AMOUNT into main units (12 for a line entered in the second unit), and a
    /// nonzero iptal marks the line cancelled.
    /// </summary>
    private void Satir(int id, short trcode, short iocode, string tarih, double miktar, double fiyat, double net = 0, short ambar = 0, double uinfo1 = 1, short iptal = 0)
        => api.Db.Execute("INSERT INTO LG_001_01_STLINE (STOCKREF, TRCODE, IOCODE, DATE_, SOURCEINDEX, UINFO1, AMOUNT, PRICE, LINENET, CANCELLED) " +
            "VALUES (@id, @trcode, @iocode, @t, @ambar, @uinfo1, @miktar, @fiyat, @net, @iptal)",
            new { id, trcode, iocode, t = DateTime.Parse(tarih), ambar, uinfo1, miktar, fiyat, net, iptal });

    /// <summary>
    /// A purchase input line; all of its other defaults are the same as Satir's.
    /// </summary>
    private void Alis(int id, string tarih, double miktar, double fiyat, double net = 0, short ambar = 0, double uinfo1 = 1)
        => Satir(id, StokHareketTuru.SatinAlma, GirisCikis.Giris, tarih, miktar, fiyat, net, ambar, uinfo1);

    /// <summary>
    /// Inserts a price card valid between the two dates. birim is the unit line the price is given
    /// in, so a card with birim 2 prices 12 main units.
    /// </summary>
    private void Kart(int id, short tur, double fiyat, string baslangic, string bitis, short oncelik = 0, int birim = 1)
        => api.Db.Execute("INSERT INTO LG_001_PRCLIST (CODE, CARDREF, PTYPE, UOMREF, PRICE, BEGDATE, ENDDATE, PRIORITY) VALUES (@kod, @id, @tur, @birim, @fiyat, @b, @e, @oncelik)",
            new { kod = Api.Kod(), id, tur, birim, fiyat, b = DateTime.Parse(baslangic), e = DateTime.Parse(bitis), oncelik });

    /// <summary>
    /// The route text must already contain its question mark, because the period number is appended
    /// after an ampersand. "Ortalama?" with nothing after it still forms a valid query. Returns
    /// null whenever bulundu is false.
    /// </summary>
    private double? Maliyet(int id, string yol)
    {
        var sonuc = api.Get($"{U}/{id}/Maliyetler/{yol}&donemNo=1");
        return sonuc.GetProperty("bulundu").GetBoolean() ? sonuc.GetProperty("birimMaliyet").GetDouble() : null;
    }

    /// <summary>
    /// Paged lists wrap their rows in a data array.
    /// </summary>
    private static List<JsonElement> Liste(JsonElement sayfa) => sayfa.GetProperty("data").EnumerateArray().ToList();

    [Fact]
    public async Task AddsItemWithUnitsListsItAndRefusesItsCodeAgain()
    {
        var kod = Api.Kod();
        int id = Malzeme(kod, "OK" + kod[..5]);
        // The code is matched by its first ten characters and the name "Vida" by the fragment
        // "id", so these filters match parts of values. All three filters together still leave
        // only this item.
        Assert.Equal(id, Assert.Single(Liste(api.Get($"{U}?CODE={kod[..10]}&NAME=id&SPECODE=OK{kod[..5]}"))).GetProperty("logicalref").GetInt32());
        Assert.Equal(2, Liste(api.Get($"{U}/Birimler?ITEMREF={id}")).Count);
        // Posting a second item with an existing code is refused with 409.
        var cevap = await api.Istemci().PostAsJsonAsync(U, new { malzeme = new { code = kod } });
        Assert.Equal(HttpStatusCode.Conflict, cevap.StatusCode);
    }

    [Fact]
    public void ReadsTheItemsExtraFields()
    {
        int id = Malzeme();
        // The extra fields sit in a per-firm table keyed by PARLOGREF. The route returns them
        // under "list", with the column names in lower case.
        api.Db.Execute("INSERT INTO LG_XT1001_001 (PARLOGREF, RENK) VALUES (@id, 'Mavi')", new { id });
        var satir = Assert.Single(api.Get($"{U}/EkAlanlar?PARLOGREF={id}").GetProperty("list").EnumerateArray());
        Assert.Equal("Mavi", satir.GetProperty("renk").GetString());
    }

    [Fact]
    public void ListsAttributeValues()
    {
        int id = Malzeme(), kod = api.Db.ExecuteScalar<int>("INSERT INTO LG_001_CHARCODE (CODE, NAME) VALUES ('RNK', 'Renk') RETURNING LOGICALREF");
        int deger = api.Db.ExecuteScalar<int>("INSERT INTO LG_001_CHARVAL (CODE) VALUES ('SARI') RETURNING LOGICALREF");
        api.Db.Execute("INSERT INTO LG_001_CHARASGN (ITEMREF, CHARCODEREF, CHARVALREF) VALUES (@id, @kod, @deger)", new { id, kod, deger });
        // A single row must carry both the attribute code's name and the assigned value's code.
        var satir = Assert.Single(api.Get($"{U}/Ozellikler?ITEMREF={id}&CHARCODE=RNK").EnumerateArray());
        Assert.Equal("Renk SARI", $"{satir.GetProperty("ozellikAdi")} {satir.GetProperty("deger")}");
    }

    [Fact]
    public void ListsSpecialAndGroupCodesOfEachKind()
    {
        var kod = Api.Kod();
        // Each route is paired with the special-code kind it should return. Each row's code is the
        // shared prefix plus the route text, so the check below can tell which row a route
        // returned.
        foreach (var (yol, tur) in new[] { ("OzelKodlar", OzelKodTuru.MalzemeOzelKodu), ("GrupKodlari", OzelKodTuru.MalzemeGrupKodu),
            ("Fiyatlar/GrupKodlari/Alis", OzelKodTuru.AlisFiyatiGrupKodu), ("Fiyatlar/GrupKodlari/Satis", OzelKodTuru.SatisFiyatiGrupKodu) })
        {
            api.Db.Execute("INSERT INTO LG_001_SPECODES (CODETYPE, SPECODETYPE, SPECODE) VALUES (@CodeType, @SpeCodeType, @kod)", new { tur.CodeType, tur.SpeCodeType, kod = kod + yol });
        }
        foreach (var yol in new[] { "OzelKodlar", "GrupKodlari", "Fiyatlar/GrupKodlari/Alis", "Fiyatlar/GrupKodlari/Satis" })
        {
            // Other tests may have codes in the same table, so only rows that start with this
            // test's prefix are kept. Exactly one must remain: the row of the route's own kind.
            var kodlar = api.Get($"{U}/{yol}").EnumerateArray().Select(x => x.GetProperty("specode").GetString()).Where(x => x.StartsWith(kod));
            Assert.Equal(kod + yol, Assert.Single(kodlar));
        }
    }

    [Fact]
    public void ListsPriceCardsValidOnADay()
    {
        int id = Malzeme();
        Kart(id, FiyatKartiTuru.Alis, 10, "2024-01-01", "2024-12-31");
        Kart(id, FiyatKartiTuru.Alis, 7, "2023-01-01", "2023-12-31");
        Kart(id, FiyatKartiTuru.Satis, 15, "2024-01-01", "2024-12-31");
        // The type filter drops the card of the other kind and the day drops last year's card,
        // which leaves only the price 10 card. Without filters all three cards count.
        var kart = Assert.Single(Liste(api.Get($"{U}/Fiyatlar?CARDREF={id}&PTYPE=1&TARIH=2024-05-01")));
        Assert.Equal(10, kart.GetProperty("price").GetDouble());
        Assert.Equal(3, api.Get($"{U}/Fiyatlar?CARDREF={id}").GetProperty("toplamAdet").GetInt32());
    }

    [Fact]
    public void ListsUnitsMixedPackagesAndVariants()
    {
        int id = Malzeme(), icerik = Malzeme();
        api.Db.Execute("INSERT INTO LG_001_STCOMPLN (ITEMREF, STOCKREF, AMOUNT) VALUES (@id, @icerik, 3); INSERT INTO LG_001_VARIANT (ITEMREF, CODE) VALUES (@id, 'V1')", new { id, icerik });
        // UNITLINEREF=2 picks the second unit line, the one created with factor 12.
        Assert.Equal(12, Assert.Single(Liste(api.Get($"{U}/Birimler?ITEMREF={id}&UNITLINEREF=2"))).GetProperty("convfacT1").GetDouble());
        Assert.Equal(icerik, Assert.Single(Liste(api.Get($"{U}/KarmaKoliler?ITEMREF={id}"))).GetProperty("stockref").GetInt32());
        Assert.Equal("V1", Assert.Single(Liste(api.Get($"{U}/Varyantlar?ITEMREF={id}"))).GetProperty("code").GetString());
    }

    [Fact]
    public void TotalsStockPerWarehouseInTheMainUnit()
    {
        int id = Malzeme();
        Alis(id, "2024-01-10", 10, 1, ambar: 1);
        Alis(id, "2024-01-11", 2, 1, ambar: 1, uinfo1: 12);
        Satir(id, StokHareketTuru.ToptanSatis, GirisCikis.Cikis, "2024-01-12", 5, 1, ambar: 1);
        Satir(id, StokHareketTuru.ToptanSatis, GirisCikis.Cikis, "2024-01-12", 5, 1, ambar: 1, iptal: 1);
        Alis(id, "2024-01-10", 3, 1, ambar: 2);
        // Totals are in main units per warehouse. Warehouse 1 has 10 + 2 × 12 − 5 = 29, because
        // the cancelled output is ignored. Warehouse 2 has 3, and warehouse 1 comes first.
        var stoklar = Liste(api.Get($"{U}/Stoklar?donemNo=1&STOCKREF={id}")).Select(x => x.GetProperty("onhand").GetDouble());
        Assert.Equal(new double[] { 29, 3 }, stoklar);
    }

    /// <summary>
    /// A fresh item has no lines, cards or stored totals, so every cost method must answer not
    /// found. Each route carries the arguments its own method needs.
    /// </summary>
    [Theory]
    [InlineData("ERP?birimId=1")]
    [InlineData("SatinalmaFiyatKarti?birimId=1&tarih=2024-03-01")]
    [InlineData("SatisFiyatKarti?birimId=1&tarih=2024-03-01")]
    [InlineData("SonSatinalma?hedefBirimId=1&tarih=2024-03-01")]
    [InlineData("SonSatinalmaNet?hedefBirimId=1&tarih=2024-03-01")]
    [InlineData("SonSatis?hedefBirimId=1&tarih=2024-03-01")]
    [InlineData("SonSatisNet?hedefBirimId=1&tarih=2024-03-01")]
    [InlineData("Ortalama?ambarNo=0")]
    [InlineData("SonUretimdenGiris?hedefBirimId=1&tarih=2024-03-01")]
    [InlineData("SonGiris?hedefBirimId=1&tarih=2024-03-01&ambarTransferleriniDahilEt=true")]
    [InlineData("StoktaKalanlarinOrtalamasi?hedefBirimId=1&tarih=2024-03-01")]
    [InlineData("StokFifo?hedefBirimId=1&tarih=2024-03-01&satirMiktari=1")]
    public void CostOfAnItemWithNothingToGoOnIsNotFound(string yol) => Assert.Null(Maliyet(Malzeme(), yol));

    [Fact]
    public void ErpCostIsTheLatestStoredOneOfTheWarehouse()
    {
        int id = Malzeme();
        // Two rows have INVENNO −1 and one row belongs to warehouse 3. Among the −1 rows the later
        // one (6) wins over the earlier one (5).
        api.Db.Execute("INSERT INTO LG_001_01_STINVTOT (STOCKREF, INVENNO, DATE_, AVGVALUE) VALUES (@id, -1, '2024-02-01', 6), (@id, -1, '2024-01-01', 5), (@id, 3, '2024-01-01', 6.5)", new { id });
        // Without ambarNo the latest −1 row is used: 6 per main unit, which is 6 × 12 = 72 in unit
        // 2.
        Assert.Equal(72, Maliyet(id, "ERP?birimId=2"));
        // With warehouse 3 only its own row counts, which gives 6.5.
        Assert.Equal(6.5, Maliyet(id, "ERP?birimId=1&ambarNo=3"));
    }

    [Fact]
    public void PurchasePriceCardByPriorityOrOrdering()
    {
        int id = Malzeme();
        Kart(id, FiyatKartiTuru.Alis, 10, "2024-01-01", "2024-12-31", 1);
        Kart(id, FiyatKartiTuru.Alis, 96, "2024-02-01", "2024-12-31", 2, birim: 2);
        // The third card expired before the query day, so only the first two compete.
        Kart(id, FiyatKartiTuru.Alis, 5, "2023-01-01", "2023-12-31");
        // By default the price 10 card in unit 1 is chosen.
        Assert.Equal(10, Maliyet(id, "SatinalmaFiyatKarti?birimId=1&tarih=2024-03-01"));
        // With siralama=2 the price 96 card for unit 2 is chosen instead and converted to unit 1:
        // 96 / 12 = 8.
        Assert.Equal(8, Maliyet(id, "SatinalmaFiyatKarti?birimId=1&tarih=2024-03-01&siralama=2"));
        // Asking for priority 2 in unit 2 returns that card's price unchanged.
        Assert.Equal(96, Maliyet(id, "SatinalmaFiyatKarti?birimId=2&tarih=2024-03-01&oncelik=2"));
    }

    [Fact]
    public void SalesPriceCardThatBeganLast()
    {
        int id = Malzeme();
        Kart(id, FiyatKartiTuru.Satis, 15, "2024-01-01", "2024-12-31");
        Kart(id, FiyatKartiTuru.Satis, 17, "2024-02-01", "2024-12-31", 1);
        // The purchase card does not count for the sales method, even though it began last.
        Kart(id, FiyatKartiTuru.Alis, 10, "2024-03-01", "2024-12-31");
        // By default the price 15 card is chosen.
        Assert.Equal(15, Maliyet(id, "SatisFiyatKarti?birimId=1&tarih=2024-03-01"));
        // siralama=1 takes the sales card that began last: 17 per unit 1, which is 17 × 12 = 204
        // in unit 2.
        Assert.Equal(204, Maliyet(id, "SatisFiyatKarti?birimId=2&tarih=2024-03-01&siralama=1"));
    }

    [Fact]
    public void LastPurchaseSkipsCheapLinesOtherWarehousesAndLaterLines()
    {
        int id = Malzeme();
        Alis(id, "2024-01-10", 100, 10);
        Alis(id, "2024-02-10", 5, 108, uinfo1: 12);
        Alis(id, "2024-02-15", 10, 2, ambar: 1);
        Alis(id, "2024-03-02", 10, 50);
        // The line after the query day is skipped. The latest remaining line in any warehouse is
        // warehouse 1's price 2.
        Assert.Equal(2, Maliyet(id, "SonSatinalma?hedefBirimId=1&tarih=2024-03-01"));
        // minimumMaliyet=5 skips that cheap line and falls back to the second-unit line: 108 / 12
        // = 9 per main unit.
        Assert.Equal(9, Maliyet(id, "SonSatinalma?hedefBirimId=1&tarih=2024-03-01&minimumMaliyet=5"));
        // Limited to warehouse 0, the latest line is that same one, reported in unit 2 as 9 × 12 =
        // 108.
        Assert.Equal(108, Maliyet(id, "SonSatinalma?hedefBirimId=2&tarih=2024-03-01&ambarNo=0"));
    }

    [Fact]
    public void LastPurchaseNetIsTheNetTotalOverTheAmount()
    {
        int id = Malzeme();
        Alis(id, "2024-02-10", 5, 108, net: 500, uinfo1: 12);
        // The net 500 covers 5 × 12 = 60 main units, so 500 / 60 per main unit. In unit 2 that is
        // 100.
        Assert.Equal(100, Maliyet(id, "SonSatinalmaNet?hedefBirimId=2&tarih=2024-03-01"));
    }

    [Fact]
    public void LastSaleOfEitherKind()
    {
        int id = Malzeme();
        Satir(id, StokHareketTuru.ToptanSatis, GirisCikis.Cikis, "2024-02-10", 1, 25);
        Satir(id, StokHareketTuru.PerakendeSatis, GirisCikis.Cikis, "2024-02-20", 1, 20);
        Alis(id, "2024-02-25", 1, 30);
        // Both kinds of sale count and the later purchase does not, so the later retail sale at 20
        // wins.
        Assert.Equal(20, Maliyet(id, "SonSatis?hedefBirimId=1&tarih=2024-03-01"));
        // minimumMaliyet=21 skips that sale, so the earlier wholesale at 25 is used.
        Assert.Equal(25, Maliyet(id, "SonSatis?hedefBirimId=1&tarih=2024-03-01&minimumMaliyet=21"));
    }

    [Fact]
    public void LastSaleNetIsTheNetTotalOverTheAmount()
    {
        int id = Malzeme();
        Satir(id, StokHareketTuru.ToptanSatis, GirisCikis.Cikis, "2024-02-10", 120, 20, net: 2040);
        // 2040 / 120 = 17 per unit, the net figure rather than the price of 20.
        Assert.Equal(17, Maliyet(id, "SonSatisNet?hedefBirimId=1&tarih=2024-03-01"));
    }

    [Fact]
    public void AverageIsWeightedByTheInputAmounts()
    {
        int id = Malzeme();
        Alis(id, "2024-01-10", 100, 10);
        Alis(id, "2024-02-10", 5, 96, uinfo1: 12);
        Alis(id, "2024-02-15", 10, 2, ambar: 1);
        Satir(id, StokHareketTuru.ToptanSatis, GirisCikis.Cikis, "2024-02-20", 50, 30);
        // Only inputs count, across all warehouses: 100 × 10 + 5 × 96 + 10 × 2 = 1500 over 100 +
        // 60 + 10 = 170 main units. The sale is left out.
        Assert.Equal(1500.0 / 170, Maliyet(id, "Ortalama?").Value, 9);
        // Warehouse 1 holds only the price 2 line.
        Assert.Equal(2, Maliyet(id, "Ortalama?ambarNo=1"));
    }

    [Fact]
    public void LastInputFromProduction()
    {
        int id = Malzeme();
        Satir(id, StokHareketTuru.UretimdenGiris, GirisCikis.Giris, "2024-02-25", 10, 11);
        Alis(id, "2024-02-26", 10, 9);
        // The later purchase is not a production input, so the price 11 production line is used.
        Assert.Equal(11, Maliyet(id, "SonUretimdenGiris?hedefBirimId=1&tarih=2024-03-01"));
    }

    [Fact]
    public void LastInputCountsTransfersOnlyWhenAsked()
    {
        int id = Malzeme();
        Satir(id, StokHareketTuru.UretimdenGiris, GirisCikis.Giris, "2024-02-25", 10, 11);
        Satir(id, StokHareketTuru.AmbarTransferi, GirisCikis.AmbarGiris, "2024-02-26", 10, 9.5, ambar: 1);
        Satir(id, StokHareketTuru.ToptanSatis, GirisCikis.Cikis, "2024-02-27", 1, 30);
        // Without the flag, the later transfer does not count and neither does the sale, so
        // production's 11 stays the latest input.
        Assert.Equal(11, Maliyet(id, "SonGiris?hedefBirimId=1&tarih=2024-03-01"));
        // With the flag, the transfer at 9.5 becomes the latest input. The sale, being an output,
        // still does not count.
        Assert.Equal(9.5, Maliyet(id, "SonGiris?hedefBirimId=1&tarih=2024-03-01&ambarTransferleriniDahilEt=true"));
    }

    /// <summary>
    /// Builds the FIFO layers for the next two tests. It adds 100 at 10, then 60 main units at 108
    /// / 12 = 9, then a sale of 120 that uses up the first layer and 20 of the second. Then come 10
    /// at 11 and a purchase after the query day, which the queries ignore. On the query day, 40 at
    /// 9 and 10 at 11 remain.
    /// </summary>
    private int FifoKatmanlari()
    {
        int id = Malzeme();
        Alis(id, "2024-01-10", 100, 10);
        Alis(id, "2024-01-20", 5, 108, uinfo1: 12);
        Satir(id, StokHareketTuru.ToptanSatis, GirisCikis.Cikis, "2024-02-01", 120, 30);
        Alis(id, "2024-02-10", 10, 11);
        Alis(id, "2024-03-10", 10, 50);
        return id;
    }

    /// <summary>
    /// What is left is 40 × 9 + 10 × 11 = 470 over 50 units.
    /// </summary>
    [Fact]
    public void AverageOfWhatIsLeftAfterTheEarliestInputsWereUsedUp()
        => Assert.Equal(470.0 / 50, Maliyet(FifoKatmanlari(), "StoktaKalanlarinOrtalamasi?hedefBirimId=1&tarih=2024-03-01").Value, 9);

    [Fact]
    public void FifoCostTakesTheEarliestLayersFirst()
    {
        int id = FifoKatmanlari();
        // A line of 45 takes 40 × 9 from the older layer and 5 × 11 from the newer one: 415 / 45.
        Assert.Equal(415.0 / 45, Maliyet(id, "StokFifo?hedefBirimId=1&tarih=2024-03-01&satirMiktari=45").Value, 9);
        // 4 in unit 2 is 48 main units: 40 × 9 + 8 × 11 = 448, and 448 / 48 × 12 = 112 per unit 2.
        Assert.Equal(112, Maliyet(id, "StokFifo?hedefBirimId=2&tarih=2024-03-01&satirMiktari=4").Value, 9);
    }
}
