// Stand-in server (see Program.cs): the JPJ egate JSON API that Jpj_info posts {nokp, kategori, versi} to.
namespace DorretorServer;

public record JpjQuery(string nokp, string kategori, string versi);

public static class Jpj
{
    /// <summary>The person's test results, licences or blacklist status; 404 where JPJ holds none.</summary>
    public static IResult Check(Data data, string check, JpjQuery query)
    {
        lock (data)
        {
            var person = data.jpj.Find(p => p.nokp == query.nokp && p.kategori == query.kategori);
            object answer = check switch
            {
                "semakkeputusanujian" when person?.lesenP != null => new { person.nama, person.nokp, person.lesenP },
                "semakstatuslesen" when person?.lesen != null => new { person.nama, person.nokp, person.lesen },
                "semaksenaraihitam" when person != null => new { person.nama, person.nokp, person.blacklist },
                _ => null,
            };
            return answer == null ? Results.NotFound() : Results.Json(answer);
        }
    }
}
