/*
 * Reads timestamps from fixed character positions in folder names, file names and date strings.
 * The name-based parsers return null when the expected prefix or extension is absent. Bad digits
 * or out-of-range parts make int.Parse or the DateTime constructor throw.
 */
using System;

namespace ObneDex.Reports.Fiscal.Helper
{
    public class FiscalDateTime
    {

        /// <summary>
        /// Expects "fs", yyyyMMdd, one separator character, then HHmmss, so "fs20080413_172918"
        /// gives 2008-04-13 17:29:18; anything after the seconds is ignored.
        /// </summary>
        public static DateTime? FsFolderNameToDateTime(string folderName)
        {
            if (!String.IsNullOrEmpty(folderName) && folderName.StartsWith("fs"))
            {
                int year = int.Parse(folderName.Substring(2, 4));
                int month = int.Parse(folderName.Substring(6, 2));
                int day = int.Parse(folderName.Substring(8, 2));
                int hour = int.Parse(folderName.Substring(11, 2));
                int minute = int.Parse(folderName.Substring(13, 2));
                int second = int.Parse(folderName.Substring(15, 2));
                return new DateTime(year, month, day, hour, minute, second);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Month comes from positions 8-9 and a two-digit year from 10-11, prefixed with "20". The
        /// result is the first day at midnight, so "journal_0408" gives 2008-04-01.
        /// </summary>
        public static DateTime? JournalFileNameToDateTime(string fileName)
        {
            if (!String.IsNullOrEmpty(fileName) && fileName.StartsWith("journal_"))
            {
                int year = int.Parse("20" + fileName.Substring(10, 2));
                int month = int.Parse(fileName.Substring(8, 2));
                int day = 1;
                int hour = 0;
                int minute = 0;
                int second = 0;
                return new DateTime(year, month, day, hour, minute, second);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// No null or prefix check here, so the string needs at least 15 characters. For example,
        /// "20080413_172918_250" gives 2008-04-13 17:29:18.250, reading milliseconds after a second
        /// separator.
        /// </summary>
        public static DateTime? GetDateTime(string dateString)
        {
            int year = int.Parse(dateString.Substring(0,4));
            int month = int.Parse(dateString.Substring(4, 2));
            int day = int.Parse(dateString.Substring(6, 2));
            int hour = int.Parse(dateString.Substring(9, 2));
            int minute = int.Parse(dateString.Substring(11, 2));
            int second = int.Parse(dateString.Substring(13, 2));
            int milliSecond = 0;
            if (dateString.Length > 15)
            {
                milliSecond = int.Parse(dateString.Substring(16, 3));
            }
            return new DateTime(year, month, day, hour, minute, second, milliSecond);
        }

        /// <summary>
        /// Expects "fiscal", yyyyMMdd, a separator and HHmmss, so "fiscal20080413_172918.ino" gives
        /// 2008-04-13 17:29:18.
        /// </summary>
        public static DateTime? InoFileNameToDateTime(string fileName)
        {
            if (!String.IsNullOrEmpty(fileName) && fileName.StartsWith("fiscal") && fileName.EndsWith(".ino"))
            {
                int year = int.Parse(fileName.Substring(6, 4));
                int month = int.Parse(fileName.Substring(10, 2));
                int day = int.Parse(fileName.Substring(12, 2));
                int hour = int.Parse(fileName.Substring(15, 2));
                int minute = int.Parse(fileName.Substring(17, 2));
                int second = int.Parse(fileName.Substring(19, 2));
                return new DateTime(year, month, day, hour, minute, second);
            }
            else
            {
                return null;
            }
        }
    }
}
