/*
 * Shapes a test-result reply: keputusanujian holds the lesenP list, and each lesenP entry is one
 * test with its number, date, place, test type, licence type, class and result, all as strings.
 */
using System.Collections.Generic;

namespace Dorretor.Models
{
    public class keputusanujian
    {
        public List<lesenP> lesenP { get; set; }
    }

    public class lesenP
    {
        public string bil { get; set; }
        public string tarikhujian { get; set; }
        public string lokasiUjian { get; set; }
        public string jenisUjian { get; set; }
        public string jenisLesen { get; set; }
        public string kelaslesen { get; set; }
        public string Keputusan { get; set; }
    }
}
