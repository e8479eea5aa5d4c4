using SQLite;
using System;
using System.Threading.Tasks;

namespace DCSInstaller.Core.Data
{
    /// <summary>
    /// Hands out connections to a handler's local SQLite database.
    /// </summary>
    public interface ISQLiteDataProvider
    {
        SQLiteConnection GetDbConnection();
        SQLiteConnection GetDbConnection(string dbFileName);
        SQLiteAsyncConnection GetAsyncDbConnection();
        SQLiteAsyncConnection GetAsyncDbConnection(string dbFileName);
        Task<TResult> UsingDbAsync<TResult>(Func<SQLiteAsyncConnection, Task<TResult>> action, string dbFileName = null);
    }
}
