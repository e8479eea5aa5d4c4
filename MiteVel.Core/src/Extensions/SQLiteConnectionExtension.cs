/*
 * Returns the names of every table and view by querying sqlite_master, aliasing Name to Value so
 * rows map onto QueryResult<string>.
 */
using SQLite;
using System.Linq;
using MiteVel.Core.Models.Store;

namespace MiteVel.Core.Extensions
{
    public static class SQLiteConnectionExtension
    {
        public static string[] GetTablesAndViews(this SQLiteConnection db)
        {
            return db.Query<QueryResult<string>>("SELECT [Name] as [Value] FROM sqlite_master WHERE type in ('table', 'view')").Select(x => x.Value).ToArray();
        }
    }
}
