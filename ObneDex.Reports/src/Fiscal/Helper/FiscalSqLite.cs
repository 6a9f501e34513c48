/*
 * Reads a stick's change.db SQLite database, which sits in the same folder for that portfolio and
 * stick as the migrated files. Every query goes through Execute, which passes the SQL to
 * SQLiteDbFacade and returns the first result table or null. SelectAllNew, SelectAllDeleted and
 * SelectAllChanged compare BeforeTable with AfterTable on the key Code, Id, Detail1, Detail2,
 * Detail3 and return rows shaped like ChangeTable rows. The remaining queries read ChangeTable or
 * Log, filtered and ordered by Date.
 */
#pragma warning disable 1591
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

using ObneDex.Tools.SQLiteDB;
using Cis;

namespace ObneDex.Reports.Fiscal.Helper
{
    public class FiscalSqLite
    {
        // No password: change.db is created by the program itself, and the SQLite build in use
        // has no codec for one (sqlite3_key), so "Password=..." would make every Open fail.
        private const string pwd = "";
        private string tempConString = string.Empty;

        public FiscalSqLite(string connectionString)
        {}

        /// <summary>
        /// Builds the path by plain concatenation, so FiscalPath must end with a separator.
        /// Example: portfolio P and stick U1 give Data Source= followed by FiscalPath,
        /// P\U1\change.db and a trailing '; ', after which the empty pwd is appended.
        /// </summary>
        public static string GetConnectionString(string portfolioName, string uniqueUsbName)
        {
            string dbSource = ObneDex.World.Settings.FiscalPath + portfolioName + @"\" + uniqueUsbName + @"\change.db";
            return "Data Source=" + dbSource + "; " + pwd;
        }

        //------------           DataSelection        ---------------
        private static System.Data.DataTable Execute(string connectionString,string query)
        {
            // Returns null rather than an empty table when the query yields no result set, so
            // callers must check for null.
            DataSet ds = SQLiteDbFacade.ExecuteQuery(connectionString, query);
            if (ds.Tables.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }

        public static System.Data.DataTable SelectAllFromChangeTableOrderByDate(string connectionString)
        {
            string query = "Select * From ChangeTable ORDER BY Date;";
            return Execute(connectionString,query);
        }

        public static System.Data.DataTable SelectAllFromLogTableOrderByDate(string connectionString)
        {
            string query = "Select * From Log ORDER BY Date;";
            return Execute(connectionString, query);
        }

        /// <summary>
        /// A row is new when its key exists only in AfterTable. OldValue is NULL, and FileType is
        /// the text '10' so the row matches ChangeTable's column layout. Key comparisons with =
        /// never match NULL, so an AfterTable row with a NULL key column always counts as new.
        /// </summary>
        public static System.Data.DataTable SelectAllNew(string connectionString)
        {
            string query = "SELECT at.Date,at.Code,at.Id,at.Detail1,at.Detail2,at.Detail3,at.DataType, NULL AS OldValue, at.NewValue, '10' As FileType, at.Version, at.Revision, at.Info " +
                            "FROM AfterTable at " +
                            "WHERE NOT EXISTS ( SELECT Code,Id,Detail1,Detail2,Detail3 FROM BeforeTable " +
                                "WHERE at.Code = Code AND at.Id = Id AND at.Detail1 = Detail1 AND at.Detail2 = Detail2 AND at.Detail3 = Detail3 );";
            return Execute(connectionString, query);
        }

        /// <summary>
        /// Mirrors SelectAllNew: it returns keys present only in BeforeTable, with the before value
        /// reported as OldValue and NewValue set to NULL.
        /// </summary>
        public static System.Data.DataTable SelectAllDeleted(string connectionString)
        {
            string query = "SELECT bt.Date,bt.Code,bt.Id,bt.Detail1,bt.Detail2,bt.Detail3,bt.DataType, bt.NewValue AS OldValue, NULL AS NewValue, '10' As FileType, bt.Version, bt.Revision, bt.Info " +
                            "FROM BeforeTable bt " +
                            " WHERE NOT EXISTS ( SELECT Code,Id,Detail1,Detail2,Detail3 FROM AfterTable " +
                                "WHERE bt.Code = Code AND bt.Id = Id AND bt.Detail1 = Detail1 AND bt.Detail2 = Detail2 AND bt.Detail3 = Detail3 );";
            return Execute(connectionString, query);
        }

        /// <summary>
        /// The WHERE comparison is NULL, and so not true, for AfterTable rows without a match and
        /// for NULL values. Only keys in both tables whose NewValue differs come back. Example:
        /// before 5 and after 7 gives OldValue 5 and NewValue 7, while an unchanged key gives no
        /// row.
        /// </summary>
        public static System.Data.DataTable SelectAllChanged(string connectionString)
        {
            string query = "SELECT at.Date,at.Code,at.Id,at.Detail1,at.Detail2,at.Detail3,at.DataType, bt.NewValue AS OldValue, at.NewValue, '10' As FileType, at.Version, at.Revision, at.Info " +
                            "FROM AfterTable at LEFT OUTER JOIN BeforeTable bt " +
                            " ON at.Code = bt.Code AND at.Id = bt.Id AND at.Detail1 = bt.Detail1 AND at.Detail2 = bt.Detail2 AND at.Detail3 = bt.Detail3 " +
                            "WHERE at.NewValue <> bt.NewValue;";
            return Execute(connectionString, query);
        }

        /// <summary>
        /// Returns one column of the distinct Id values for the given code, sorted ascending.
        /// </summary>
        public static System.Data.DataTable SelectAllIDWhereCode(string connectionString, int code)
        {
            string query = "SELECT DISTINCT Id From ChangeTable WHERE Code = " + code + " ORDER BY Id;";
            return Execute(connectionString,query);
        }

        /// <summary>
        /// The flags select row categories: new means OldValue IS NULL, changed means both values
        /// are NOT NULL, deleted means NewValue IS NULL, and init means FileType 1 or 5. When all
        /// four flags are true, no category condition is added. Each of the other fifteen
        /// combinations appends its own condition. With all four false, the appended condition can
        /// never hold, so no rows come back.
        /// </summary>
        public static System.Data.DataTable SelectAllWhere(string connectionString, DateTime start, DateTime end, int code, int id, int detail1,
                                                                   bool showInit, bool showNew, bool showChanged, bool showDeleted)
        {
            // Both bounds are written as text in the form yyyy-MM-dd HH:mm:ss.fff. BETWEEN
            // includes both ends, so a row stamped exactly at end is returned.
            string where = "WHERE Date BETWEEN '" + start.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND '" + end.ToString("yyyy-MM-dd HH:mm:ss.fff") + "'";
            // A value of zero for code, id or detail1 leaves that column unfiltered. Example: code
            // 3, id 0 and detail1 0 add only AND Code = 3.
            if (code != 0)
            {
                where += " AND Code = " + code;
            }
            if (id != 0)
            {
                where += " AND Id = " + id;
            }
            if (detail1 != 0)
            {
                where += " AND Detail1 = " + detail1;
            }
            //-----
            if (!showInit || !showNew || !showChanged || !showDeleted)
            {
                //nichts soll gezeigt werden
                if (!showInit && !showNew && !showChanged && !showDeleted)
                {
                    where += " AND ( OldValue IS NULL AND (OldValue NOT NULL AND NewValue NOT NULL) AND NewValue IS NULL ) ";
                }
                //nur new und init soll gezeigt werden
                else if (showInit && !showNew == false && !showChanged && !showDeleted)
                {
                    where += " AND ( OldValue IS NULL AND (FileType <> 1 OR FileType <> 5) ) ";
                }
                //nur new ohne init soll gezeigt werden
                else if (!showInit && !showNew == false && !showChanged && !showDeleted)
                {
                    where += " AND ( OldValue IS NULL AND (FileType <> 1 AND FileType <> 5) ) ";
                }
                //nur changed und init soll gezeigt werden
                else if (showInit && !showNew && showChanged == true && !showDeleted)
                {
                    where += " AND ( (OldValue NOT NULL AND NewValue NOT NULL) OR (FileType = 1 OR FileType = 5) ) ";
                }
                //nur changed ausser init soll gezeigt werden
                else if (!showInit && !showNew && showChanged == true && !showDeleted)
                {
                    where += "  AND ( (OldValue NOT NULL AND NewValue NOT NULL) AND (FileType <> 1 AND FileType <> 5) ) ";
                }
                //nur deleted und init soll gezeigt werden
                else if (showInit && !showNew && !showChanged && showDeleted == true)
                {
                    where += " AND ( NewValue IS NULL OR (FileType = 1 OR FileType = 5) ) ";
                }
                //nur deleted ohne init soll gezeigt werden
                else if (!showInit && !showNew && !showChanged && showDeleted == true)
                {
                    where += " AND ( NewValue IS NULL AND (FileType <> 1 AND FileType <> 5) ) ";
                }
                //nur new und changed und init sollen gezeigt werden
                else if (showInit && showNew == true && showChanged == true && !showDeleted)
                {
                    where += " AND ( ( OldValue IS NULL OR (OldValue NOT NULL AND NewValue NOT NULL) OR (FileType = 1 OR FileType = 5)) ) ";
                }
                //nur new und changed ohne init sollen gezeigt werden
                else if (!showInit && showNew == true && showChanged == true && !showDeleted)
                {
                    where += "  AND ( ( OldValue IS NULL OR (OldValue NOT NULL AND NewValue NOT NULL)) AND (FileType <> 1 AND FileType <> 5) ) ";
                }
                //nur new und deleted und init sollen gezeigt werden
                else if (showInit && showNew == true && !showChanged && showDeleted == true)
                {
                    where += "  AND ( ( NewValue IS NULL OR OldValue IS NULL )  OR (FileType = 1 OR FileType = 5) ) ";
                }
                //nur new und deleted ohne init sollen gezeigt werden
                else if (!showInit && showNew == true && !showChanged && showDeleted == true)
                {
                    where += " AND ( ( NewValue IS NULL OR OldValue IS NULL )  AND (FileType <> 1 AND FileType <> 5) ) ";
                }
                //nur changed und deleted und init sollen gezeigt werden
                else if (showInit && !showNew && showChanged == true && showDeleted == true)
                {
                    where += "  AND ( ( (OldValue NOT NULL AND NewValue NOT NULL) OR NewValue IS NULL ) OR (FileType = 1 OR FileType = 5) ) ";
                }
                //nur changed und deleted ohne init sollen gezeigt werden
                else if (!showInit && !showNew && showChanged == true && showDeleted == true)
                {
                    where += "  AND ( ( (OldValue NOT NULL AND NewValue NOT NULL) OR NewValue IS NULL ) AND (FileType <> 1 AND FileType <> 5) ) ";
                }
                //nur new und changed und deleted ohne init sollen gezeigt werden
                else if (!showInit && showNew == true && showChanged == true && showDeleted)
                {
                    where += " AND ( (FileType <> 1 AND FileType <> 5) ) ";
                }
                else if (showInit && !showNew && !showChanged && !showDeleted)
                {
                    where += " AND ( (FileType = 1 OR FileType = 5) ) ";
                }
            }
            //-----
            string query = "SELECT * From ChangeTable " + where + " ORDER BY Date;";
            // Example: with only showChanged true, the condition requires both values to be
            // present and FileType to be neither 1 nor 5, so a changed row with FileType 1 is left
            // out. Adding showInit brings that row back through the OR with FileType 1 or 5.
            return Execute(connectionString, query);
        }

        /// <summary>
        /// Returns one row with one column holding the latest Date in ChangeTable; the value is
        /// NULL when the table is empty.
        /// </summary>
        public static System.Data.DataTable SelectMaxDate(string connectionString)
        {
            string query = "SELECT DISTINCT Max(Date) From ChangeTable;";
            return Execute(connectionString,query);
        }

        /// <summary>
        /// The counterpart of SelectMaxDate for the earliest Date; together the two give the date
        /// span of the change data.
        /// </summary>
        public static System.Data.DataTable SelectMinDate(string connectionString)
        {
            string query = "SELECT DISTINCT Min(Date) From ChangeTable;";
            return Execute(connectionString, query);
        }
    }
}
#pragma warning restore 1591
