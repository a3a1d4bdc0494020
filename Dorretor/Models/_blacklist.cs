/*
 * Plain data holder with three string properties and no behaviour or validation.
 */
namespace Dorretor.Models
{
    public class _blacklist
    {
        public _blacklist()
        {
        }
        public string nama { get; set; }
        public string nokp { get; set; }
        public string blacklist { get; set; }
    }
}
