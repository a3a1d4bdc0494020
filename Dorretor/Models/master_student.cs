/*
 * Plain data holder for one record keyed by stu_ic, with audit dates, login details, credit
 * counters, print status and contact fields, and no behaviour.
 */
using System;
namespace Dorretor.Models
{
    public class master_student
    {
        public long id { get; set; }
        public string stu_ic { get; set; }
        public string stu_name { get; set; }
        public string permitcode { get; set; }
        public DateTime last_update { get; set; }
        public string last_user { get; set; }
        public DateTime create_date { get; set; }
        public string create_user { get; set; }
        public string stu_password { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so a record that was never given a login time shows
        /// DateTime.MinValue.
        /// </summary>
        public DateTime last_login { get; set; }
        public string last_ip { get; set; }
        public Boolean yn_active { get; set; }
        /// <summary>
        /// totalcredit and totalused are separate counters; nothing here keeps totalused at or
        /// below totalcredit or works out a balance.
        /// </summary>
        public int totalcredit { get; set; }
        public int totalused { get; set; }
        public DateTime last_usecretidtdate { get; set; }
        public string batchno { get; set; }
        public Boolean yn_print { get; set; }
        /// <summary>
        /// Like last_login, this reads as DateTime.MinValue when unset, whatever yn_print holds.
        /// </summary>
        public DateTime printdate { get; set; }
        public string category { get; set; }
        public Boolean rememberme { get; set; }
        public string email { get; set; }
        public string contact { get; set; }
    }
}
