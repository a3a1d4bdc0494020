/*
 * Android side of IWebReferenceHelper, registered by the assembly attribute so shared code gets it
 * from DependencyService by interface. Each method passes its arguments unchanged to one SOAP
 * proxy and returns that proxy's string reply as it comes. The three institute lookups (payment
 * history, receipt items, schedule) use the Service1 proxy, and every other call uses Service. The
 * proxies are fields, so the address given to UpdateStudentWebReference stays for later calls on
 * the same helper instance. That call has to come before the institute lookups so they reach the
 * chosen address.
 */
using System;
using Dorretor.Droid;
using Dorretor.Droid.DorretorWebReference;
using Dorretor.Droid.StudentWebReference;
using Dorretor.Services;
using Xamarin.Forms;

[assembly: Dependency(typeof(WebReferenceHelper))]
namespace Dorretor.Droid
{
    /// <summary>
    /// Hands each call to the app's own web service, and the institute's lookups to the institute's
    /// service, whose address the app sets.
    /// </summary>
    public class WebReferenceHelper : IWebReferenceHelper
    {
        /// <summary>
        /// Its constructor reads the address from the DORRETOR_SERVICE_URL environment variable and
        /// falls back to a fixed local address when that is unset.
        /// </summary>
        readonly Service service = new Service();
        /// <summary>
        /// Its Url is replaced by UpdateStudentWebReference; GetPaymentHistory,
        /// GetReceiptItemDetail and RetrieveStudentSchedule are the only calls sent through it.
        /// </summary>
        readonly Service1 student = new Service1();

        /// <summary>
        /// Invoke on these proxies is synchronous, so each method blocks its caller until the reply
        /// arrives; a SOAP fault or network failure surfaces as an exception, not as a returned
        /// string.
        /// </summary>
        public string Login(String username, String password)
        {
            return service.Login(username, password);
        }

        public string UpdateStudentProfile(String userid, String old_password, String new_password, String name, String email, String contact)
        {
            return service.UpdateStudentProfile(userid, old_password, new_password, name, email, contact);
        }

        public string DecreaseCredit(String ic, String id)
        {
            return service.DecreaseCredit(ic, id);
        }

        public string RefreshStudent(String ic, String id)
        {
            return service.RefreshStudent(ic, id);
        }

        public string GetStudentData(String ic, String password)
        {
            return service.GetStudentData(ic, password);
        }

        public string SendPasswordRecoveryCytaRenEmail(String ic, String email)
        {
            return service.SendPasswordRecoveryCytaRenEmail(ic, email);
        }

        public string RegisterNewStudent(String userid, String password, String name, String email, String contact)
        {
            return service.RegisterNewStudent(userid, password, name, email, contact);
        }

        public string GetIM_WebService(String permitcode)
        {
            return service.GetIM_WebService(permitcode);
        }

        public string GetPaymentHistory(String useric)
        {
            return student.GetPaymentHistory(useric);
        }

        public string GetReceiptItemDetail(String receiptno)
        {
            return student.GetReceiptItemDetail(receiptno);
        }

        public string RetrieveStudentSchedule(String useric)
        {
            return student.RetrieveStudentSchedule(useric);
        }

        public string GetAllVoucher()
        {
            return service.GetAllVoucher();
        }

        /// <summary>
        /// The id is sent as an int while the other three arguments stay strings, matching the
        /// Service proxy's signature.
        /// </summary>
        public string SaveVoucherClaimed(int id, string ic, String code, string contact)
        {
            return service.SaveVoucherClaimed(id, ic, code, contact);
        }

        public string PSV_Question(string set)
        {
            return service.PSV_Question(set);
        }

        public string Load_PSV_Question_Answer(string dataset)
        {
            return service.Load_PSV_Question_Answer(dataset);
        }

        public string Konduktor_Question(string set)
        {
            return service.Konduktor_Question(set);
        }

        public string Load_Konduktor_Question_Answer(string dataset)
        {
            return service.Load_Konduktor_Question_Answer(dataset);
        }

        public string GDL_Question(string set)
        {
            return service.GDL_Question(set);
        }

        public string Load_GDL_Question_Answer(string dataset)
        {
            return service.Load_GDL_Question_Answer(dataset);
        }

        public string Check_PSV_Answer(string data)
        {
            return service.Check_PSV_Answer(data);
        }

        public string Check_Konduktor_Answer(string data)
        {
            return service.Check_Konduktor_Answer(data);
        }

        public string Check_GDL_Answer(string data)
        {
            return service.Check_GDL_Answer(data);
        }

        public string Teksi_Question()
        {
            return service.Teksi_Question();
        }

        public string Load_Teksi_Question_Answer(string dataset)
        {
            return service.Load_Teksi_Question_Answer(dataset);
        }

        public string Check_Teksi_Answer(string data)
        {
            return service.Check_Teksi_Answer(data);
        }

        public string Training_GDL_Question()
        {
            return service.Training_GDL_Question();
        }

        public string Check_version()
        {
            return service.Check_version();
        }

        /// <summary>
        /// Only the institute proxy is repointed; the app's own Service keeps the address it got at
        /// construction.
        /// </summary>
        public void UpdateStudentWebReference(string endpointaddress)
        {
            student.Url = endpointaddress;
        }
    }
}
