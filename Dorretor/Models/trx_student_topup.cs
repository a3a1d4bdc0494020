/*
 * Describes one top-up for stu_ic: topupcredit, permitcode, topupuser, and audit fields recording
 * who created and last changed the entry, and when.
 */
using System;

namespace Dorretor.Models
{
    public class trx_student_topup
    {
        public long id { get; set; }

        public string stu_ic { get; set; }

        public int topupcredit { get; set; }

        public string permitcode { get; set; }

        public string topupuser { get; set; }

        public string last_user { get; set; }

        public DateTime last_update { get; set; }

        public DateTime create_date { get; set; }

        public string create_user { get; set; }
    }
}
