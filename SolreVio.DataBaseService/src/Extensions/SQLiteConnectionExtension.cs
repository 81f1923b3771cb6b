/*
 * Extension methods that check whether a model's table exists by asking SQLite for its column info
 * under the name from GetTableName; CheckCreateTable also creates a missing table.
 */
using SolreVio.Models.Base;
using SQLite;
using System.Linq;

namespace SolreVio.DataBaseService.Extensions
{
    internal static class SQLiteConnectionExtension
    {
        /// <summary>
        /// Returns false when the table was missing and has just been created, and true when it
        /// already existed.
        /// </summary>
        public static bool CheckCreateTable<T>(this SQLiteConnection db) where T : ModelBase
        {
            var tableName = typeof(T).GetTableName();

            var infos = db.GetTableInfo(tableName);
            // A table with no column info is treated as absent.
            if (infos == null || !infos.Any())
            {
                db.CreateTable<T>();

                return false;
            }

            return true;
        }

        public static bool CheckTable<T>(this SQLiteConnection db) where T : ModelBase
        {
            var tableName = typeof(T).GetTableName();

            var infos = db.GetTableInfo(tableName);
            if (infos == null || !infos.Any())
            {
                return false;
            }

            return true;
        }
    }
}
