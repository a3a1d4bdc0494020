/*
 * Shapes a class-schedule reply: BookingSchedule holds the list under scheduledetail, and each
 * ScheduleDetails is one class with its date, time range, teacher, vehicle, licence and remark,
 * all as strings.
 */
using System.Collections.Generic;

namespace Dorretor.Models
{
    public class BookingSchedule
    {
        public List<ScheduleDetails> scheduledetail { get; set; }
    }

    public class ScheduleDetails
    {
        public string processname { get; set; }
        public string dateofschedule { get; set; }
        public string timefrom { get; set; }
        public string timeto { get; set; }
        public string teacheric { get; set; }
        public string teachername { get; set; }
        public string vehicle { get; set; }
        public string lesen { get; set; }
        public string remark { get; set; }
    }
}
