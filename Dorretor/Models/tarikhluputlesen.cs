/*
 * Data holder with three strings and a list of lesen entries, each pairing two strings; neither
 * class has logic.
 */
using System.Collections.Generic;

namespace Dorretor.Models
{
    public class tarikhluputlesen
    {
        public tarikhluputlesen()
        {
        }
        public string nama { get; set; }
        public string nokp { get; set; }
        public string bil { get; set; }

        /// <summary>
        /// Null until assigned, since the constructor leaves it unset.
        /// </summary>
        public List<lesen> lesen { get; set; }
    }

    public class lesen
    {
        public lesen()
        {
        }
        public string jenis_lesen { get; set; }
        /// <summary>
        /// Stored as a string, not a date, so no parsing or range check happens here.
        /// </summary>
        public string tempoh_tamat { get; set; }
    }
}
