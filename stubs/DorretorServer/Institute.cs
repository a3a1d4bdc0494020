// Stand-in server (see Program.cs): the driving institute's service, the operations the app calls through
// Service1. Each takes the app's argument, such as [{'User':'admin','IC':'...'}], and answers "" for no records.
using System.ServiceModel;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace DorretorServer;

[ServiceContract(Namespace = "http://tempuri.org/")]
public class Institute(Data data)
{
    static string Argument(string input, string name) => (string)JsonNode.Parse(input.Replace('\'', '"'))[0][name];

    static string List<T>(List<T> items) => items.Count == 0 ? "" : JsonSerializer.Serialize(items);

    [OperationContract]
    public string GetPaymentHistory(string input)
    {
        lock (data)
            return List(data.receipts.FindAll(r => r.IC == Argument(input, "IC")).Select(r => new { r.ReceiptNo, r.ReceiptDate, r.Total }).ToList());
    }

    [OperationContract]
    public string GetReceiptItemDetail(string input)
    {
        lock (data)
            return List(data.receipts.FindAll(r => r.ReceiptNo == Argument(input, "ReceiptNo")).Select(r => new { r.ReceiptNo, r.ReceiptDate, r.Total, r.ReceiptItem }).ToList());
    }

    [OperationContract]
    public string RetrieveStudentSchedule(string input)
    {
        lock (data)
            return List(data.schedules.FindAll(s => s.IC == Argument(input, "IC")).Select(s => new { s.scheduledetail }).ToList());
    }
}
