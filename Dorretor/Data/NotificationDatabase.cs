/*
 * Keeps apk_notification records in their own SQLite file, with the table created synchronously
 * when the object is built. It offers a lookup of opened notifications, save, delete and clear-all
 * calls.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;
using Dorretor.Models;

namespace Dorretor.Data
{
    public class NotificationDatabase
    {
        readonly SQLiteAsyncConnection database;
        public NotificationDatabase(string dbPath)
        {
            database = new SQLiteAsyncConnection(dbPath);

            database.CreateTableAsync<apk_notification>().Wait();
        }

        public Task<apk_notification> Get_Notification(int id)
        {
            // Returns a match only when it has this id and opened is true, so an unopened or
            // missing notification gives null.
            return database.Table<apk_notification>().Where(i => i.id == id && i.opened == true).FirstOrDefaultAsync();
        }

        public Task<int> SaveNotificationItemAsync(apk_notification item)
        {
            // An id of 0 inserts and any other id updates; SaveItemAsync below behaves the same
            // way.
            if (item.id != 0)
            {
                return database.UpdateAsync(item);
            }
            else
            {
                return database.InsertAsync(item);
            }
        }

        public Task<int> SaveItemAsync(apk_notification item)
        {
            if (item.id != 0)
            {
                return database.UpdateAsync(item);
            }
            else
            {
                return database.InsertAsync(item);
            }
        }

        public Task<int> DeleteItemAsync(apk_notification item)
        {
            return database.DeleteAsync(item);
        }

        public Task<List<apk_notification>> DeleteAllItemAsync()
        {
            // Deletes every notification; DELETE yields no rows, so the list is empty.
            return database.QueryAsync<apk_notification>("DELETE FROM [apk_notification]");
        }
    }
}
