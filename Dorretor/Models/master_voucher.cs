/*
 * Describes one voucher with a title, an image, two text blocks, up to five contact slots and a
 * WhatsApp message. Every field, the id included, is a string.
 */
namespace Dorretor.Models
{
    public class master_voucher
    {
        public string id { get; set; }
        public string title { get; set; }
        public string image { get; set; }
        public string context1 { get; set; }
        public string context2 { get; set; }
        /// <summary>
        /// contact, company and name each come in five numbered slots; a slot not in use holds an
        /// empty string in the data the server sends.
        /// </summary>
        public string contact1 { get; set; }
        public string contact2 { get; set; }
        public string contact3 { get; set; }
        public string contact4 { get; set; }
        public string contact5 { get; set; }
        public string company1 { get; set; }
        public string company2 { get; set; }
        public string company3 { get; set; }
        public string company4 { get; set; }
        public string company5 { get; set; }
        public string name1 { get; set; }
        public string name2 { get; set; }
        public string name3 { get; set; }
        public string name4 { get; set; }
        public string name5 { get; set; }
        public string whatsapp_msg { get; set; }
    }
}
