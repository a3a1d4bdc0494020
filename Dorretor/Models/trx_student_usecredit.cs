/*
 * Describes one use of credit by stu_ic under a permitcode: the usecredit amount plus creation and
 * last-change users and times.
 */
using System;

namespace Dorretor.Models
{
    public class trx_student_usecredit
    {
        public long id { get; set; }

        public string stu_ic { get; set; }

        public string permitcode { get; set; }

        public int usecredit { get; set; }

        public DateTime last_update { get; set; }

        public string last_user { get; set; }

        public string create_user { get; set; }

        public DateTime create_date { get; set; }
    }
}
