/*
 * A SQLite row recording whether a notification was opened, with an auto-incremented key.
 */
namespace Dorretor.Models
{
    public class apk_notification
    {
        [SQLite.PrimaryKey, SQLite.AutoIncrement]
        public int id { get; set; }
        public bool opened { get; set; }
    }
}
