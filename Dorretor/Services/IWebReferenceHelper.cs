/*
 * Contract for the app's remote service calls: login and profile changes, credit and schedule
 * queries, payment history, vouchers, and loading and checking answers for several question sets.
 * Most calls take plain string arguments, and all but one return their reply as a single string,
 * leaving the parsing to the caller.
 */
using System;

namespace Dorretor.Services
{
    public interface IWebReferenceHelper
    {
        string Login(String username, String password);
        string UpdateStudentProfile(String userid, String old_password, String new_password, String name, String email, String contact);
        string DecreaseCredit(String ic, String id);
        string RefreshStudent(String ic, String id);
        string GetStudentData(String ic, String password);
        string SendPasswordRecoveryCytaRenEmail(String ic, String email);
        string RegisterNewStudent(String userid, String password, String name, String email, String contact);
        string GetIM_WebService(String permitcode);
        string GetPaymentHistory(String useric);
        string GetReceiptItemDetail(String receiptno);
        string RetrieveStudentSchedule(String useric);
        string GetAllVoucher();
        string SaveVoucherClaimed(int id, string ic, String code, string contact);
        string PSV_Question(string set);
        string Load_PSV_Question_Answer(string dataset);
        string Konduktor_Question(string set);
        string Load_Konduktor_Question_Answer(string dataset);
        string GDL_Question(string set);
        string Load_GDL_Question_Answer(string dataset);
        string Check_PSV_Answer(string data);
        string Check_Konduktor_Answer(string data);
        string Check_GDL_Answer(string data);
        string Teksi_Question();
        string Load_Teksi_Question_Answer(string dataset);
        string Check_Teksi_Answer(string data);
        string Training_GDL_Question();
        string Check_version();
        /// <summary>
        /// Unlike every other member, this one returns nothing; it takes an endpoint address as a
        /// plain string.
        /// </summary>
        void UpdateStudentWebReference(string endpointaddress);
    }
}
