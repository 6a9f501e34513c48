using System;
using System.Xml.Serialization;

namespace ObneDex.Reports
{

    public class JobParam
    {
        public System.DateTime BeginDate;

        public System.DateTime EndDate;

        public Boolean BusinessDateDayBefore;

        /// auslösender Rechner
        public string StoreName = String.Empty;

        /// auslösender Client
        public string IpAddress = String.Empty;

        public Boolean Print = false;

        /// Datensicherung / Datenupdate / Lesung
        public JobType JobType = JobType.Report;

        /// Verschiedene Informationen (z.B.: Name der Sicherung) 
        public string Parameter = String.Empty;

        /// Ausruchsintervall 1=Mo 2=Di 3=Mi 4=Do 5=Fr 6=Sa 7=So -> "1111111"; Täglich -> 
        /// max 12 Zahlen mit einem Komma getrennt, die auf die jeweiligen Monate zeigen
        public String Interval = "1111111";

        public string GetJobName()
        {
            switch (JobType)
            {
                case JobType.Report:
                    return "Lesung";
                case JobType.Backup:
                    return "Datensicherung";
                case JobType.Restore:
                    return "Datenupdate";
                case JobType.SyncAll:
                    return "Kassenprogram komplett";
                default:
                    // Job types without a German label fall back to the enum name.
                    return JobType.ToString();
            }
        }

        /// Ist es ein tägliches Update ?
        public bool IsDaily()
        {
            // A 7-character Interval is read as a weekday mask. Anything else is treated as
            // monthly.
            return this.Interval.Length == 7;
        }

        /// <summary>
        /// Interval must hold at most 12 comma-separated entries here. Entries that don't parse,
        /// and missing months, stay 0. Example: "1,15" gives [1,15,0,…,0].
        /// </summary>
        public int[] GetMonthlyDays()
        {
            int[] result = new int[12];

            string[] array = this.Interval.Split(',');
            for (int i = 0; i < array.Length; i++)
            {
                int.TryParse(array[i], out result[i]);
            }

            return result;

        }

        /// <summary>
        /// prüft ob am entsrechenden Wochentag (nach dem deutschen Kalender) die Lesung oder Update ausgeführt wird
        /// </summary>
        /// <param name="dayOfWeek"></param>
        /// <returns></returns>
        public bool RunsDayOfWeek(DayOfWeek dayOfWeek)
        {
            // Shifts DayOfWeek so that Monday maps to 0 and Sunday to 6. Example: Wednesday (3)
            // checks Interval[2].
            int index = (int)dayOfWeek;

            // Sonntag zb wäre 0 im englischen Kalender, im deutschen jedoch 7
            // Montag ist in beiden Kalender die 1
            if (--index < 0) index = 6;

            // A monthly Interval shorter than the index yields false, not an exception.
            if (index >= Interval.Length) return false;

            return Interval[index] == '1';
        }

    }

    /// <summary>
    /// erweitert um die Kontenabschlüsseproperty
    /// </summary>
    public class JobParamEx : JobParam
    {
        public Boolean AccountArchive = false;

        public static JobParamEx Convert(JobParam param)
        {
            // AccountArchive is not taken from param, so it always starts as false.
            return new JobParamEx
            {
                BeginDate = param.BeginDate,

                BusinessDateDayBefore = param.BusinessDateDayBefore,

                EndDate = param.EndDate,

                Interval = param.Interval,

                IpAddress = param.IpAddress,

                JobType = param.JobType,

                Parameter = param.Parameter,
                
                Print = param.Print,

                StoreName = param.StoreName
            };
        }
    }
}
