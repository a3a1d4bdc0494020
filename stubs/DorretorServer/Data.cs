// Stand-in server (see Program.cs): the seed data, held in memory.
using System.Text.Json;

namespace DorretorServer;

public class Data
{
    public List<Student> students { get; set; } = new();

    public static Data Load(string path) => JsonSerializer.Deserialize<Data>(File.ReadAllText(path));
}

/// <summary>A student as the app reads master_student.</summary>
public class Student
{
    public long id { get; set; }
    public string stu_ic { get; set; }
    public string stu_password { get; set; }
    public string stu_name { get; set; }
    public string email { get; set; }
    public string contact { get; set; }
    public string permitcode { get; set; } = "";
    public int totalcredit { get; set; }
    public int totalused { get; set; }
}
