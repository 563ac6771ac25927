// Stand-in for Dapper.SimpleCRUD (not served here): written for this project from its callers, which use
// only Get<T>(id), as db.Get<T>(id) and Dapper.SimpleCRUD.Get<T>(db, id). It selects the row of the model's
// [Table] (or class name) whose [Key] property equals id, through Dapper.
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper
{
    public static class SimpleCRUD
    {
        public static T Get<T>(this IDbConnection connection, object id)
        {
            string table = typeof(T).GetCustomAttribute<TableAttribute>()?.Name ?? typeof(T).Name;
            string key = typeof(T).GetProperties().First(p => p.IsDefined(typeof(KeyAttribute), true)).Name;
            return connection.Query<T>("select * from [" + table + "] where [" + key + "] = @id", new { id }).FirstOrDefault();
        }
    }
}
