/*
 * Plain data holder with an id plus userid and userpassword strings.
 */
namespace Dorretor.Models
{
    public class master_user
    {
        public long id { get; set; }
        public string userid { get; set; }
        public string userpassword { get; set; }
    }
}
