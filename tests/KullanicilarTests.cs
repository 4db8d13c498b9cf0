/*
 * Inserts a user with a generated name, then finds it by a slice of that name and by its
 * reference, and expects 404 for reference 0.
 */
using System.Net;

[Collection("api")]
public class KullanicilarTests(Api api)
{
    [Fact]
    public async Task ListsFiltersAndFindsUsers()
    {
        var ad = Api.Kod();
        int id = api.Db.ExecuteScalar<int>("INSERT INTO L_CAPIUSER (NR, NAME) VALUES (7, @ad) RETURNING LOGICALREF", new { ad });
        // The NAME filter matches part of a name: six characters from the middle of the generated
        // value find exactly this row.
        var liste = api.Get("/ERP/Kullanicilar?NAME=" + ad[2..8]);
        Assert.Equal(id, Assert.Single(liste.EnumerateArray()).GetProperty("logicalref").GetInt32());
        Assert.Equal(ad, api.Get($"/ERP/Kullanicilar/{id}").GetProperty("name").GetString());
        Assert.Equal(HttpStatusCode.NotFound, (await api.Istemci().GetAsync("/ERP/Kullanicilar/0")).StatusCode);
    }
}
