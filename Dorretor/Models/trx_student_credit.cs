/*
 * Describes one credit entry for a student: the credit amount, a remark, a testid, and audit
 * fields for who created and last changed it, and when.
 */
using System;

namespace Dorretor.Models
{
    public class trx_student_credit
    {
        public long id { get; set; }

        public string student_ic { get; set; }

        public int credit { get; set; }

        public DateTime last_update { get; set; }

        public string last_user { get; set; }

        public DateTime create_date { get; set; }

        public string create_user { get; set; }

        public string remark { get; set; }

        public string testid { get; set; }
    }
}
