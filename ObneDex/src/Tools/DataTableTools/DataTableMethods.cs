using System;
using System.Data;
using System.Linq;
using System.Reflection;

namespace ObneDex.Tools.DataTableTools
{
    /// <summary>
    /// Builds DataTables from plain objects.
    /// </summary>
    public static class DataTableMethods
    {
        /// <summary>
        /// One column per public readable property of the items' type, except the names in
        /// blackList (compared exactly), and one row per item. Returns null when there are no items.
        /// </summary>
        public static DataTable GetDataTableFromObjects(string tableName, string[] blackList, params object[] items)
        {
            if (items == null || items.Length == 0 || items[0] == null)
                return null;

            PropertyInfo[] properties = items[0].GetType()
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Where(p => blackList == null || !blackList.Contains(p.Name))
                .ToArray();

            DataTable table = new DataTable(tableName);
            foreach (PropertyInfo property in properties)
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);

            foreach (object item in items)
            {
                DataRow row = table.NewRow();
                foreach (PropertyInfo property in properties)
                    row[property.Name] = property.GetValue(item, null) ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
