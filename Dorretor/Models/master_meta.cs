/*
 * Plain data holder with an id, a content string and a keyword string.
 */
namespace Dorretor.Models
{
    public class master_meta
    {
        public long id { get; set; }
        public string content { get; set; }
        public string keyword { get; set; }
    }
}
