/*
 * Builds SQL statements as strings from ADO.NET DataTable metadata and runs them through
 * SQLiteDbFacade. It covers creating a table from a DataTable's columns, bulk-inserting its rows,
 * deleting rows whose chosen columns are empty, paging, dropping, indexing and selecting. Table
 * and column names are concatenated into the SQL text, while row values in FillDataToSQLiteTable
 * travel as parameter groups of an SQLiteTransactionObject. The shorter overloads fill in an empty
 * primary key, replace = false or every column of the table and forward to the full method.
 */
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using ObneDex.Tools.SQLiteDB;

namespace ObneDex.Tools.SQLiteDB
{
    public class SQLiteGeneralQueries
    {
        public static void CreateSQLiteTable(string connectionString, DataTable table)
        {
            CreateSQLiteTable(connectionString, table, string.Empty);
        }
        /// <summary>
        /// Builds CREATE TABLE IF NOT EXISTS with one bracketed column per DataColumn, typed by
        /// SQLiteDbFacade.SQLiteDataTypeAsString, so an existing table is left unchanged. A
        /// non-empty addPrimarykey adds an integer primary key column ahead of them, already
        /// followed by its comma.
        /// </summary>
        public static void CreateSQLiteTable(string connectionString, DataTable table, string addPrimarykey)
        {
            //create table command
            var cmd = "CREATE TABLE IF NOT EXISTS [" + table.TableName + "] (";
            int counter = 0;
            if (!string.IsNullOrEmpty(addPrimarykey))
            {
                cmd += "[" + addPrimarykey + "] integer " + "PRIMARY KEY NOT NULL, ";
            }
            foreach (DataColumn column in table.Columns)
            {
                cmd += "[" + column.ColumnName + "]" +
                       SQLiteDbFacade.SQLiteDataTypeAsString(column.DataType);
                //add , if not last column
                if (counter < table.Columns.Count - 1)
                {
                    // The counter runs from 0 to Count − 1, so with three columns commas follow
                    // only the first two and none precedes the closing parenthesis.
                    cmd += ",";
                }
                counter++;
            }
            //closes the column list
            cmd += ");";
            //creates the table
            SQLiteDbFacade.ExecuteNonQuery(connectionString, cmd);
        }
        public static bool FillDataToSQLiteTable(string connectionString, DataTable table)
        {
            return FillDataToSQLiteTable(connectionString, false, table);
        }
        /// <summary>
        /// Inserts every column of the table, in the DataTable's column order, into a destination
        /// table of the same name.
        /// </summary>
        public static bool FillDataToSQLiteTable(string connectionString, bool replace, DataTable table)
        {
            var nameNames = GetColumnNames(table);
            return FillDataToSQLiteTable(connectionString, replace, table, table.TableName, nameNames);
        }
        public static bool FillDataToSQLiteTable(string connectionString, DataTable table, string destinationTableName,
                                                 params string[] columnNamesToInsert)
        {
            return FillDataToSQLiteTable(connectionString, false, table, destinationTableName, columnNamesToInsert);
        }
        /// <summary>
        /// Converts UInt64 columns first, then builds one parameter array per row ordered like
        /// columnNamesToInsert. Each table column whose name is in the list goes to that name's
        /// position, unlisted columns are skipped, and a listed name missing from the table leaves
        /// its slot null. For columns X, Y, Z and list (Z, X), row (1, 2, 3) becomes [3, 1]. All
        /// groups are written in one call, insert-or-replace when replace is true, and that call's
        /// result is returned.
        /// </summary>
        public static bool FillDataToSQLiteTable(string connectionString, bool replace, DataTable table,
                                                 string destinationTableName, params string[] columnNamesToInsert)
        {
            var columnNamesToInsertList = new System.Collections.Generic.List<string>(columnNamesToInsert);

            //correct table to get ulong as long
            table = SQLiteDbFacade.ConvertTableBecauseOfUInt64Values(table);

            var transaction = new SQLiteTransactionObject();
            foreach (DataRow tableRows in table.Rows)
            {
                var paramters = new object[columnNamesToInsertList.Count];
                for (int i = 0; i < tableRows.ItemArray.Length; i++)
                {
                    if (columnNamesToInsertList.Contains(table.Columns[i].ColumnName))
                        paramters[columnNamesToInsertList.IndexOf(table.Columns[i].ColumnName)] = tableRows[i];
                }
                transaction.AddParameterGroup(paramters);
            }
            if (replace)
                return transaction.FastInsertOrReplaceMany(connectionString, destinationTableName, columnNamesToInsert);
            else
                return transaction.FastInsertMany(connectionString, destinationTableName, columnNamesToInsert);
        }
        /// <summary>
        /// This deleted all the enteries where these columns are is null and zero
        /// </summary>
        public static void DeleteAllEmptyEntriesFromTable(string connectionString, DataSet ds, string tablename,
                                                          params string[] checkThisColumnsAreNullEmptyOrZero)
        {
            DeleteAllEmptyEntriesFromTable(connectionString, ds.Tables[tablename], checkThisColumnsAreNullEmptyOrZero);
        }
        /// <summary>
        /// Each given column adds a parenthesised test chosen by its SQLite type, and the tests are
        /// joined with AND, so a row is deleted only when every listed column is empty. Text
        /// columns count NULL, 0 and '' as empty, blob columns only NULL, and other types NULL and
        /// 0. For Name (text) and Qty the clause reads (Name IS NULL OR Name = 0 OR Name = '') AND
        /// (Qty IS NULL OR Qty = 0).
        /// </summary>
        public static void DeleteAllEmptyEntriesFromTable(string connectionString, DataTable table,
                                                          params string[] checkThisColumnsAreNullEmptyOrZero)
        {
            //creates a delete statement
            string deleteCmd = "DELETE FROM " + table.TableName + " WHERE ";
            int count = 0;
            foreach (var col in checkThisColumnsAreNullEmptyOrZero)
            {
                if (SQLiteDbFacade.SQLiteDataTypeAsString(table.Columns[col].DataType) ==
                    SQLiteDataTypes.text.ToString())
                {
                    deleteCmd += "(" + col + " IS NULL OR " + col + " = 0 OR " + col + " = '')";
                }
                else if (SQLiteDbFacade.SQLiteDataTypeAsString(table.Columns[col].DataType) ==
                         SQLiteDataTypes.blob.ToString())
                {
                    deleteCmd += "(" + col + " IS NULL )";
                }
                else
                {
                    deleteCmd += "(" + col + " IS NULL OR " + col + " = 0 )";
                }
                if (count != checkThisColumnsAreNullEmptyOrZero.Length - 1)
                {
                    deleteCmd += " AND ";
                }
                count++;
            }
            deleteCmd += ";";

            //delete not needed (empty) eanntries
            SQLiteDbFacade.ExecuteNonQuery(connectionString, deleteCmd);
        }
        #region Paging

        /// <summary>
        /// Does paging for this table
        /// </summary>
        public static DataSet DoPaging(string connectionString, string tablename, int numberOfRows, int offset)
        {
            // LIMIT caps the rows and OFFSET skips rows first; page p of size n uses offset p × n,
            // so page 2 of 50 rows starts at 100.
            string doPaging = "SELECT * FROM " + tablename + " LIMIT " + numberOfRows.ToString() + " OFFSET " + offset.ToString() + ";";
            return SQLiteDbFacade.ExecuteQuery(connectionString, doPaging);
        }
        /// <summary>
        /// Does paging for this table
        /// </summary>
        public static DataSet DoPagingWithFreeQuery(string connectionString, string freeQuery, int numberOfRows, int offset)
        {
            // The clauses are appended to the caller's text, so freeQuery must not end in a
            // semicolon or already carry a LIMIT clause.
            string doPaging = freeQuery + " LIMIT " + numberOfRows.ToString() + " OFFSET " + offset.ToString() + ";";
            return SQLiteDbFacade.ExecuteQuery(connectionString, doPaging);
        }
        #endregion
        #region Tools
        public static void DropTable(string connectionString, string tablename)
        {
            //deletes a table if exists
            var deleteCmd = "DROP TABLE IF EXISTS " + tablename + ";";
            SQLiteDbFacade.ExecuteNonQuery(connectionString, deleteCmd);
        }
        public static void CreateIndex(string connectionString, string indexName, string tableName,
                                       params string[] columnNames)
        {
            var indexCmd = "CREATE INDEX IF NOT EXISTS " + indexName + " ON " + tableName + " ( ";
            // Column names are joined with ", " inside the parentheses.
            indexCmd += ObneDex.Programm.Tools.StringProcessing.ArrayToString(columnNames, ", ");
            indexCmd += ");";
            SQLiteDbFacade.ExecuteNonQuery(connectionString, indexCmd);
        }
        /// <summary>
        /// Returns the names in the DataTable's column order, which the two-argument
        /// FillDataToSQLiteTable uses as its insert list.
        /// </summary>
        public static string[] GetColumnNames(DataTable table)
        {
            var nameNames = new System.Collections.Generic.List<string>();
            foreach (DataColumn columns in table.Columns)
            {
                nameNames.Add(columns.ColumnName);
            }
            return nameNames.ToArray();
        }
        public static DataTable SelectAll(string connectionString, string table)
        {
            var selectCmd = "Select * From " + table + ";";
            var ds = SQLiteDbFacade.ExecuteQuery(connectionString, selectCmd);
            // Returns the first result table, or null when the query produced none.
            if (ds.Tables.Count > 0) return ds.Tables[0];
            return null;
        } 
        #endregion
    }
}
