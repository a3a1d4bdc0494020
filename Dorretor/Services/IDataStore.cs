/*
 * Generic asynchronous store contract: add, update, delete and fetch items by string id, plus
 * listing all items with an optional forced refresh.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Dorretor.Services
{
    public interface IDataStore<T>
    {
        Task<bool> AddItemAsync(T item);
        Task<bool> UpdateItemAsync(T item);
        Task<bool> DeleteItemAsync(string id);
        Task<T> GetItemAsync(string id);
        Task<IEnumerable<T>> GetItemsAsync(bool forceRefresh = false);
    }
}
