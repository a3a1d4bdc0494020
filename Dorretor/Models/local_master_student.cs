/*
 * A SQLite row of a saved login: the student's IC and password, a remember-me flag and a language
 * choice, under an auto-incremented long key.
 */
namespace Dorretor.Models
{
    public class local_master_student
    {
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public long id { get; set; }
        public string stu_ic { get; set; }
        public string stu_password { get; set; }
        public bool rememberme { get; set; }
        public string language { get; set; }
    }
}
