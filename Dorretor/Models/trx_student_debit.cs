/*
 * Describes one debit entry for a student: the debit amount, a remark, sijilno, and audit fields
 * recording who created and last changed it, and when.
 */
using System;

namespace Dorretor.Models
{
    public class trx_student_debit
    {
        public long id { get; set; }

        public string student_ic { get; set; }

        public int debit { get; set; }

        public DateTime last_update { get; set; }

        public string last_user { get; set; }

        public DateTime create_date { get; set; }

        public string create_user { get; set; }

        public string remark { get; set; }

        public string sijilno { get; set; }
    }
}
