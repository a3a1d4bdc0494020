// Stand-in server (see Program.cs): the app's own web service, the operations IWebReferenceHelper calls.
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text.Json;

namespace DorretorServer;

[ServiceContract(Namespace = "http://tempuri.org/")]
public class Service(Data data)
{
    Student Find(string ic) => data.students.Find(s => s.stu_ic == ic);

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
            return List(data.students.Find(s => s.stu_ic == ic && s.id.ToString() == id));
    }

    [OperationContract]
    public string DecreaseCredit(string ic, string id)
    {
        lock (data)
        {
            var student = data.students.Find(s => s.stu_ic == ic && s.id.ToString() == id);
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
}
