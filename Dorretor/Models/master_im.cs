/*
 * Plain data holder with text fields, creation and last-update audit pairs, and four Boolean
 * flags; it holds no logic or validation.
 */
using System;
namespace Dorretor.Models
{
    public class master_im
    {
        public long id { get; set; }
        public string permitcode { get; set; }
        public string displayname { get; set; }
        public string htmlfront { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue, never null; the
        /// same holds for create_date.
        /// </summary>
        public DateTime last_update { get; set; }
        public string last_user { get; set; }
        public DateTime create_date { get; set; }
        public string create_user { get; set; }
        public Boolean yn_active { get; set; }
        public string displaytitle { get; set; }
        public string foldername { get; set; }
        public string im_mapcolor { get; set; }
        public string im_password { get; set; }
        public Boolean yn_regnewstu { get; set; }
        public Boolean yn_imstutopup { get; set; }
        public Boolean yn_stutopup { get; set; }
    }
}
