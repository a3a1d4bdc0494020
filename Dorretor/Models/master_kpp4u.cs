/*
 * Plain data holder pairing an id and a page string with an htmlfront string.
 */
namespace Dorretor.Models
{
    public class master_kpp4u
    {
        public long id { get; set; }
        public string page { get; set; }
        public string htmlfront { get; set; }
    }
}
