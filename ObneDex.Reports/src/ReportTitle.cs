/*
 * Turns a numeric report code into its display title. Known codes map to the matching TxtRpt…Desc
 * resource string, and any other code gets a generic "Report <code>" text, so no code is rejected.
 */
using System;

namespace ObneDex.Reports
{
    public static class ReportTitle
    {
        /// <summary>
        /// Uses the same resource strings as the generators' own descriptions, so FromCode(1600)
        /// and the constructor of RptGenerator1600 produce the same title. Reading the resource at
        /// call time means the current resource culture decides the language.
        /// </summary>
        public static string FromCode(int code)
        {
            // Each case assigns str, and so does the default, so the initial null never reaches
            // the return.
            string str = null;

            switch (code)
            {
                case 100:
                    str = Properties.Resources.TxtRpt100Desc;
                    break;

                case 1500:
                    str = Properties.Resources.TxtRpt1500Desc;
                    break;

                case 1600:
                    str = Properties.Resources.TxtRpt1600Desc;
                    break;

                case 1700:
                    str = Properties.Resources.TxtRpt1700Desc;
                    break;

                case 1800:
                    str = Properties.Resources.TxtRpt1800Desc;
                    break;

                case 1900:
                    str = Properties.Resources.TxtRpt1900Desc;
                    break;

                case 2500:
                    str = Properties.Resources.TxtRpt2500Desc;
                    break;

                case 2600:
                    str = Properties.Resources.TxtRpt2600Desc;
                    break;

                case 2700:
                    str = Properties.Resources.TxtRpt2700Desc;
                    break;

                case 2800:
                    str = Properties.Resources.TxtRpt2800Desc;
                    break;

                case 2900:
                    str = Properties.Resources.TxtRpt2900Desc;
                    break;

                // From here on, codes mostly come in pairs ending in 1 and 2, and each member of a
                // pair has its own resource entry, never a shared one.
                case 3101:
                    str = Properties.Resources.TxtRpt3101Desc;
                    break;

                case 3102:
                    str = Properties.Resources.TxtRpt3102Desc;
                    break;

                case 4101:
                    str = Properties.Resources.TxtRpt4101Desc;
                    break;

                case 4102:
                    str = Properties.Resources.TxtRpt4102Desc;
                    break;

                case 5101:
                    str = Properties.Resources.TxtRpt5101Desc;
                    break;

                case 5102:
                    str = Properties.Resources.TxtRpt5102Desc;
                    break;

                case 6101:
                    str = Properties.Resources.TxtRpt6101Desc;
                    break;

                case 6102:
                    str = Properties.Resources.TxtRpt6102Desc;
                    break;

                case 7101:
                    str = Properties.Resources.TxtRpt7101Desc;
                    break;

                case 7102:
                    str = Properties.Resources.TxtRpt7102Desc;
                    break;

                case 8101:
                    str = Properties.Resources.TxtRpt8101Desc;
                    break;

                case 8102:
                    str = Properties.Resources.TxtRpt8102Desc;
                    break;

                case 8200:
                    str = Properties.Resources.TxtRpt8200Desc;
                    break;

                case 9101:
                    str = Properties.Resources.TxtRpt9101Desc;
                    break;

                case 9102:
                    str = Properties.Resources.TxtRpt9102Desc;
                    break;

                case 9200:
                    str = Properties.Resources.TxtRpt9200Desc;
                    break;

                case 9301:
                    str = Properties.Resources.TxtRpt9301Desc;
                    break;

                case 9302:
                    str = Properties.Resources.TxtRpt9302Desc;
                    break;

                case 9401:
                    str = Properties.Resources.TxtRpt9401Desc;
                    break;

                case 9402:
                    str = Properties.Resources.TxtRpt9402Desc;
                    break;

                // Five-digit codes follow the same one-resource-per-code rule. For example, 11002
                // returns TxtRpt11002Desc, the description that RptGenerator11002 registers.
                case 10001:
                    str = Properties.Resources.TxtRpt10001Desc;
                    break;

                case 10002:
                    str = Properties.Resources.TxtRpt10002Desc;
                    break;

                case 10041:
                    str = Properties.Resources.TxtRpt10041Desc;
                    break;

                case 10042:
                    str = Properties.Resources.TxtRpt10042Desc;
                    break;

                case 10401:
                    str = Properties.Resources.TxtRpt10401Desc;
                    break;

                case 10402:
                    str = Properties.Resources.TxtRpt10402Desc;
                    break;

                case 11001:
                    str = Properties.Resources.TxtRpt11001Desc;
                    break;

                case 11002:
                    str = Properties.Resources.TxtRpt11002Desc;
                    break;

                case 12001:
                    str = Properties.Resources.TxtRpt12001Desc;
                    break;

                case 12002:
                    str = Properties.Resources.TxtRpt12002Desc;
                    break;

				// Codes 13003 to 13005 are listed with no 13001 or 13002, so those two fall
				// through to the default text.
				case 13003:
					str = Properties.Resources.TxtRpt13003Desc;
					break;

				case 13004:
					str = Properties.Resources.TxtRpt13004Desc;
					break;

				case 13005:
					str = Properties.Resources.TxtRpt13005Desc;
					break;

				case 14001:
					str = Properties.Resources.TxtRpt14001Desc;
					break;

				case 15002:
					str = Properties.Resources.TxtRpt15002Desc;
					break;

                // Any code not listed, including negative numbers and zero, gives a fallback in
                // the form "Report <code>". For example, 1000 gives "Report 1000", so the result
                // always has a title.
                default:
                    str = String.Format("Report {0}", code);
                    break;
            }

            return str;
        }
    }
}
