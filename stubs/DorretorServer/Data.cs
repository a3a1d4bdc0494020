// Stand-in server (see Program.cs): the seed data, held in memory.
using System.Text.Json;

namespace DorretorServer;

public class Data
{
    public List<Student> students { get; set; } = new();
    /// <summary>The question papers: "psv/new", "konduktor/konduktor_A", "gdl/new", "teksi", "gdl/training", ...</summary>
    public Dictionary<string, List<Question>> papers { get; set; } = new();
    public List<Voucher> vouchers { get; set; } = new();
    /// <summary>The institutes with a service of their own, by permit code.</summary>
    public List<string> ims { get; set; } = new();
    public List<Receipt> receipts { get; set; } = new();
    public List<Schedule> schedules { get; set; } = new();
    public List<JpjRecord> jpj { get; set; } = new();
    /// <summary>Who claimed which voucher: "id/ic".</summary>
    public HashSet<string> claims { get; } = new();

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

/// <summary>A voucher as the app reads master_voucher; an unused contact slot is "".</summary>
public class Voucher
{
    public int id { get; set; }
    public string title { get; set; }
    public string image { get; set; } = "";
    public string context1 { get; set; }
    public string context2 { get; set; }
    public string contact1 { get; set; } = "";
    public string contact2 { get; set; } = "";
    public string contact3 { get; set; } = "";
    public string contact4 { get; set; } = "";
    public string contact5 { get; set; } = "";
    public string company1 { get; set; } = "";
    public string company2 { get; set; } = "";
    public string company3 { get; set; } = "";
    public string company4 { get; set; } = "";
    public string company5 { get; set; } = "";
    public string name1 { get; set; } = "";
    public string name2 { get; set; } = "";
    public string name3 { get; set; } = "";
    public string name4 { get; set; } = "";
    public string name5 { get; set; } = "";
    public string whatsapp_msg { get; set; }
}

/// <summary>A receipt of the institute, as the app reads ReceiptHeader, with the IC it was issued to.</summary>
public class Receipt
{
    public string IC { get; set; }
    public string ReceiptNo { get; set; }
    public string ReceiptDate { get; set; }
    public decimal Total { get; set; }
    public List<ReceiptItem> ReceiptItem { get; set; } = new();
}

public class ReceiptItem
{
    public string Description { get; set; }
    public decimal Income { get; set; }
}

/// <summary>A student's classes, as the app reads BookingSchedule.</summary>
public class Schedule
{
    public string IC { get; set; }
    public List<Dictionary<string, string>> scheduledetail { get; set; } = new();
}

/// <summary>What JPJ holds on one person: test results (lesenP), licences (lesen) and a blacklist entry.</summary>
public class JpjRecord
{
    public string nokp { get; set; }
    public string kategori { get; set; }
    public string nama { get; set; }
    public List<Dictionary<string, string>> lesenP { get; set; }
    public List<Dictionary<string, string>> lesen { get; set; }
    public string blacklist { get; set; }
}
