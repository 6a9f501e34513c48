using System;
using System.Data;
using System.Data.SQLite;

namespace ObneDex.Tools.SQLiteDB
{
    /// <summary>
    /// The column types that SQLite knows; their names are the type names used in CREATE TABLE.
    /// </summary>
    public enum SQLiteDataTypes
    {
        integer,
        real,
        text,
        blob,
        datetime,
    }

    /// <summary>
    /// Runs SQL on a SQLite database given by its connection string; each call opens and closes its
    /// own connection.
    /// </summary>
    public static class SQLiteDbFacade
    {
        /// <summary>
        /// The SQLite column type for a .NET type: whole numbers and bool are integer, fractions
        /// real, byte arrays blob, dates datetime (read back as DateTime), everything else text.
        /// </summary>
        public static string SQLiteDataTypeAsString(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(byte[]))
                return SQLiteDataTypes.blob.ToString();
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.Boolean:
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return SQLiteDataTypes.integer.ToString();
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return SQLiteDataTypes.real.ToString();
                case TypeCode.DateTime:
                    return SQLiteDataTypes.datetime.ToString();
                default:
                    return SQLiteDataTypes.text.ToString();
            }
        }

        public static int ExecuteNonQuery(string connectionString, string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                {
                    return command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// One table per result set of the query.
        /// </summary>
        public static DataSet ExecuteQuery(string connectionString, string sql)
        {
            DataSet dataSet = new DataSet();
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (SQLiteCommand command = new SQLiteCommand(sql, connection))
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
                {
                    adapter.Fill(dataSet);
                }
            }
            return dataSet;
        }

        /// <summary>
        /// SQLite stores signed 64-bit integers, so UInt64 columns are turned into Int64 columns
        /// with the same values; a table without them is returned as it is.
        /// </summary>
        public static DataTable ConvertTableBecauseOfUInt64Values(DataTable table)
        {
            bool hasUInt64 = false;
            foreach (DataColumn column in table.Columns)
                if (column.DataType == typeof(ulong)) hasUInt64 = true;
            if (!hasUInt64)
                return table;

            DataTable converted = table.Clone();
            foreach (DataColumn column in converted.Columns)
                if (column.DataType == typeof(ulong)) column.DataType = typeof(long);
            foreach (DataRow row in table.Rows)
            {
                object[] values = row.ItemArray;
                for (int i = 0; i < values.Length; i++)
                    if (values[i] is ulong) values[i] = unchecked((long)(ulong)values[i]);
                converted.Rows.Add(values);
            }
            return converted;
        }
    }
}
