// Stand-in server (see Program.cs): the app's own web service, the operations IWebReferenceHelper calls.
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text.Json;

namespace DorretorServer;

[ServiceContract(Namespace = "http://tempuri.org/")]
public class Service(Data data, IHttpContextAccessor http)
{
    Student Find(string ic) => data.students.Find(s => s.stu_ic == ic);

    Student Find(string ic, string id) => data.students.Find(s => s.stu_ic == ic && s.id.ToString() == id);

    static string List<T>(T item) => item == null ? "" : JsonSerializer.Serialize(new[] { item });

    [OperationContract]
    public string GetStudentData(string ic, string password)
    {
        lock (data)
            return List(data.students.Find(s => s.stu_ic == ic && s.stu_password == password));
    }

    [OperationContract]
    public string RefreshStudent(string ic, string id)
    {
        lock (data)
            return List(Find(ic, id));
    }

    [OperationContract]
    public string DecreaseCredit(string ic, string id)
    {
        lock (data)
        {
            var student = Find(ic, id);
            if (student == null || student.totalcredit <= 0)
                return "No Credit";
            student.totalcredit--;
            student.totalused++;
            return "Success";
        }
    }

    [OperationContract]
    public string RegisterNewStudent(string userid, string password, string name, string email, string contact)
    {
        lock (data)
        {
            if (!userid.All(char.IsLetterOrDigit))
                return "Symbol";
            if (Find(userid) != null)
                return "Duplicate";
            data.students.Add(new Student { id = data.students.Select(s => s.id).DefaultIfEmpty().Max() + 1, stu_ic = userid, stu_password = password, stu_name = name, email = email, contact = contact });
            return "Success";
        }
    }

    [OperationContract]
    public string SendPasswordRecoveryCytaRenEmail(string ic, string email)
    {
        lock (data)
        {
            var student = Find(ic);
            if (student == null || !string.Equals(student.email, email, StringComparison.OrdinalIgnoreCase))
                return "Email Not Match";
            student.stu_password = Convert.ToHexString(RandomNumberGenerator.GetBytes(4));
            Console.WriteLine($"[mail] to {student.email}: your temporary password for {student.stu_ic} is {student.stu_password}");
            return "Success";
        }
    }

    [OperationContract]
    public string UpdateStudentProfile(string userid, string old_password, string new_password, string name, string email, string contact)
    {
        lock (data)
        {
            var student = Find(userid);
            if (student == null)
                return "Not Found";
            if (new_password != "" && old_password != student.stu_password)
                return "Old Password Wrong";
            student.stu_name = name;
            student.email = email;
            student.contact = contact;
            if (new_password == "")
                return "Success-Detail";
            student.stu_password = new_password;
            return "Success-Password";
        }
    }

    string Paper(string name)
    {
        lock (data)
            return data.papers.TryGetValue(name, out var paper) ? JsonSerializer.Serialize(paper) : "";
    }

    /// <summary>The questions of an attempt the app saved, in its order: s1 to sN name them by jpj_ques_no.</summary>
    List<Question> Questions(string category, JsonElement attempt, int count)
    {
        lock (data)
        {
            var bank = data.papers.Where(p => p.Key.Split('/')[0] == category).SelectMany(p => p.Value).ToList();
            return Enumerable.Range(1, count).Select(i => bank.First(q => q.jpj_ques_no == attempt.GetProperty("s" + i).GetString())).ToList();
        }
    }

    string Answered(string category, string dataset, int count) => JsonSerializer.Serialize(Questions(category, JsonDocument.Parse(dataset).RootElement, count));

    /// <summary>Grades q1 to qN against the questions s1 to sN; the pass mark is the app's own, 42 of 50, or that share of N.</summary>
    string Grade(string category, string dataset, int count)
    {
        var attempt = JsonDocument.Parse(dataset).RootElement;
        var questions = Questions(category, attempt, count);
        int correct = Enumerable.Range(1, count).Count(i => attempt.GetProperty("q" + i).GetString() == questions[i - 1].true_ans);
        return correct * 50 >= 42 * count ? "PASS" : "FAIL";
    }

    [OperationContract]
    public string PSV_Question(string set) => Paper("psv/" + set);

    [OperationContract]
    public string Konduktor_Question(string set) => Paper("konduktor/" + set);

    [OperationContract]
    public string GDL_Question(string set) => Paper("gdl/" + set);

    [OperationContract]
    public string Teksi_Question() => Paper("teksi");

    [OperationContract]
    public string Training_GDL_Question() => Paper("gdl/training");

    [OperationContract]
    public string Load_PSV_Question_Answer(string dataset) => Answered("psv", dataset, 50);

    [OperationContract]
    public string Load_Konduktor_Question_Answer(string dataset) => Answered("konduktor", dataset, 50);

    [OperationContract]
    public string Load_GDL_Question_Answer(string dataset) => Answered("gdl", dataset, 50);

    [OperationContract]
    public string Load_Teksi_Question_Answer(string dataset) => Answered("teksi", dataset, 60);

    [OperationContract]
    public string Check_PSV_Answer(string data) => Grade("psv", data, 50);

    [OperationContract]
    public string Check_Konduktor_Answer(string data) => Grade("konduktor", data, 50);

    [OperationContract]
    public string Check_GDL_Answer(string data) => Grade("gdl", data, 50);

    [OperationContract]
    public string Check_Teksi_Answer(string data) => Grade("teksi", data, 60);

    [OperationContract]
    public string GetAllVoucher()
    {
        lock (data)
            return JsonSerializer.Serialize(data.vouchers);
    }

    [OperationContract]
    public string SaveVoucherClaimed(int id, string ic, string code, string contact)
    {
        lock (data)
        {
            if (!data.vouchers.Any(v => v.id == id) || Find(ic) == null)
                return "Error";
            if (!data.claims.Add(id + "/" + ic))
                return "Redeemed";
            Console.WriteLine($"[claim] voucher {id} by {ic} with code {code} for {contact}");
            return "Saved";
        }
    }

    [OperationContract]
    public string GetIM_WebService(string permitcode)
    {
        lock (data)
            if (!data.ims.Contains(permitcode))
                return "";
        // The institute service is answered at this same host, so its address is built from the
        // incoming request's scheme and host rather than pointing to a separate server.
        var request = http.HttpContext.Request;
        return JsonSerializer.Serialize(new[] { new { service_url = $"{request.Scheme}://{request.Host}/wsethumb/service1.asmx" } });
    }
}
