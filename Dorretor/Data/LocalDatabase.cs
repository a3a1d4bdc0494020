/*
 * Keeps theory test results, one student record and vouchers in a single SQLite file on the
 * device. The constructor opens the connection and blocks until all three tables exist, so every
 * later call can assume they are there. Each read returns a sqlite-net query task directly. Each
 * save method chooses between insert and update from the item's id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;
using Dorretor.Models;

namespace Dorretor.Data
{
    public class LocalDatabase
    {
        readonly SQLiteAsyncConnection database;
        public LocalDatabase(string dbPath)
        {
            database = new SQLiteAsyncConnection(dbPath);
            // Wait blocks the constructor until each table exists; without it, a query could run
            // against a table not yet created.
            database.CreateTableAsync<local_theorytestresult>().Wait();
            database.CreateTableAsync<local_master_student>().Wait();
            database.CreateTableAsync<local_master_voucher>().Wait();
        }

        public Task<List<local_theorytestresult>> Get_All_History()
        {
            return database.Table<local_theorytestresult>().ToListAsync();
        }

        public Task<local_master_student> Get_Student()
        {
            // Returns the first row only, or null when no student has been stored.
            return database.Table<local_master_student>().FirstOrDefaultAsync();
        }

        public Task<int> SaveStudentItemAsync(local_master_student item)
        {
            // An id of 0 marks an item never stored, so it is inserted; any other id updates the
            // row with that key.
            if (item.id != 0)
            {
                return database.UpdateAsync(item);
            }
            else
            {
                return database.InsertAsync(item);
            }
        }

        public Task<int> SaveItemAsync(local_theorytestresult item)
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

        public Task<int> DeleteItemAsync(local_theorytestresult item)
        {
            return database.DeleteAsync(item);
        }

        public Task<List<local_theorytestresult>> DeleteAllItemAsync()
        {
            // The raw DELETE removes every row; QueryAsync is used only to run it, and the list
            // comes back empty.
            return database.QueryAsync<local_theorytestresult>("DELETE FROM [local_theorytestresult]");
        }

        //---Voucher
        public Task<local_master_voucher> Get_SpecificVoucher(string ic, string title)
        {
            // Both stu_ic and voucher_title must match; the result is null when none does.
            return database.Table<local_master_voucher>().Where(i => i.stu_ic == ic && i.voucher_title == title).FirstOrDefaultAsync();
        }

        public Task<int> SaveVoucherItemAsync(local_master_voucher item)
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
    }
}
