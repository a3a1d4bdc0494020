// Stand-in server (see Program.cs): the seed data, held in memory.
using System.Text.Json;

namespace DorretorServer;

public class Data
{
    public List<Student> students { get; set; } = new();
    /// <summary>The question papers: "psv/new", "konduktor/konduktor_A", "gdl/new", "teksi", "gdl/training", ...</summary>
    public Dictionary<string, List<Question>> papers { get; set; } = new();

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

/// <summary>A question as the app reads theorytestset_psv; true_ans names the right option, "ans_desc_1" to "ans_desc_4".</summary>
public class Question
{
    public string jpj_ques_no { get; set; }
    public string ques_desc { get; set; }
    public string ans_desc_1 { get; set; }
    public string ans_desc_2 { get; set; }
    public string ans_desc_3 { get; set; }
    public string ans_desc_4 { get; set; }
    public string true_ans { get; set; }
}
