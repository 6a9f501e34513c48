/*
 * Parses one report line of the form date|number|from|to; into a descriptor. Several report
 * numbers are mapped onto a common base number, and a from/to pair of 0/0 is corrected for two
 * report types. IsKnownByObneDex and isDecrementBusinessDate then answer questions about the
 * mapped number.
 */
using System;
using System.Collections.Generic;

using ObneDex.Reports.Model;

using ObneDex.Reports.Properties;

using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Generators;

namespace ObneDex.Reports.Fiscal.Views
{
    public class ReportInfo
    {
        private string dateTimeStr;
        private string reportNumber;
        private string rptFrom;
        private string rptTo;

        #region Properties
        public string DateTimeStr
        {
            get {return dateTimeStr;}
            set {dateTimeStr = value;}
        }

        public string ReportNumber
        {
            get {return reportNumber;}
            set {reportNumber = value;}
        }

        public string RptFrom
        {
            get { return rptFrom; }
            set { rptFrom = value; }
        }

        public string RptTo
        {
            get { return rptTo; }
            set { rptTo = value; }
        }
        #endregion

        public ReportInfo(string line)
        {
            // Only the last ';' is removed, and a line without one makes Remove throw. Example:
            // D|51 31|3|7; gives number Rpt5131, which is mapped below to Rpt5101, with from 3 and
            // to 7.
            line = line.Remove(line.LastIndexOf(';'), 1);
            string[] splitted = line.Split('|');

            // A line with fewer than four '|'-separated parts makes this indexing throw.
            dateTimeStr     = splitted[0];
            reportNumber    = "Rpt" + splitted[1].Replace(" ", string.Empty);

            if (reportNumber == "Rpt5131" || reportNumber == "Rpt5151" || reportNumber == "Rpt5161")
            {
                reportNumber = "Rpt5101";
            }

            if (reportNumber == "Rpt6131" || reportNumber == "Rpt6161")
            {
                reportNumber = "Rpt6101";
            }

            if (reportNumber == "Rpt7131" || reportNumber == "Rpt7161")
            {
                reportNumber = "Rpt7101";
            }

            rptFrom     = splitted[2];
            rptTo       = splitted[3];

            //wenn beid auf 0, 0 und 1, 1 ist von nicht perfekten fiscalreports ausgehen und neu auf 1, 1 setzen
            if ((rptFrom == "0") && (rptTo == "0"))
            {
                if(reportNumber == "Rpt10001" || reportNumber == "Rpt10002")
                {
                    rptFrom     = "1";
                    rptTo       = "1";
                }
            }
        }

        /// <summary>
        /// Returns false only for Rpt13004 and Rpt13005, so any other number counts as known. The
        /// check uses the number after mapping.
        /// </summary>
        public bool IsKnownByObneDex()
        {
            if (reportNumber == "Rpt13004" || reportNumber == "Rpt13005")
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true only for Rpt815.
        /// </summary>
        public bool isDecrementBusinessDate()
        {
            if (reportNumber == "Rpt815")
            {
                return true;
            }            
            return false;
        }
    }
}
