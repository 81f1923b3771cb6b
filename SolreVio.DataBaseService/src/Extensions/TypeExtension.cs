/*
 * Finds a model type's table name from its table attribute, or returns null when the type has
 * none.
 */
using SQLite;
using System;
using System.Linq;
using System.Reflection;

namespace SolreVio.DataBaseService.Extensions
{
    public static class TypeExtension
    {
        public static string GetTableName(this Type type)
        {
            // Passing false means attributes on base classes are not considered.
            string tableName = type.GetCustomAttribute<TableAttribute>(false)?.Name;
            if (tableName == null)
            {
                // Falls back to a table attribute from another library by matching any attribute
                // whose class is named TableAttribute, and reads its Name at run time through
                // dynamic.
                dynamic attribute = type.GetCustomAttributes(false).FirstOrDefault(attr => attr.GetType().Name == "TableAttribute");
                tableName = attribute?.Name;
            }

            return tableName;
        }
    }
}
