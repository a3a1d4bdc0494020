/*
 * Holds an id with a username and a password.
 */
namespace Dorretor.Models
{
    public class xadmin
    {
        public long id { get; set; }

        public string username { get; set; }

        public string password { get; set; }
    }
}
