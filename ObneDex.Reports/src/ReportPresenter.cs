/*
 * Holds one set of data accessors read from a .raw memory image and runs report generators against
 * it. LoadAccessors reads a version from the header bytes, builds offsets for it, deserializes the
 * accessors and attaches the POS database found at the given path; SaveAccessors writes them back.
 * All instances share one static generator registry. GetGeneratorInfos filters it into the reports
 * a user may pick, and CanGenerate, GenerateReport and the totals methods call it with the current
 * accessors. PrintReports prints a list of report parameters, each as its own document.
 */
using System;
using System.IO;
using System.Collections.Generic;

using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

using Cis.Text;

// Obrotro
using GalleMex;


using GalleMex.Accessor.Impl;

using GalleMex.Helper;

using GalleMex.DataTypes;
using GalleMex.InoCovert;
using GalleMex.Accessor;

using GalleMex.Offset;
using GalleMex.Offset.Impl;

using ObneDex;

using ObneDex.Programm.Tools;

using ObneDex.Reports.Generators;

using ObneDex.Reports.Properties;
using ObneDex.Reports.Model;

using ObneDex.Reports.Common;


namespace ObneDex.Reports
{
	public sealed class ReportPresenter
	{
        public static ReportGenerators ReportGenerators
        {
            get { return _generators; }
        }

		#region Member

        /// <summary>
        /// This field is static, so every presenter and the ReportGenerators property use the same
        /// generators.
        /// </summary>
        private static ReportGenerators _generators = new ReportGenerators();

        private DataAccessors _accessors;
        /// <summary>
        /// Collects every non-null entry returned by GenerateReport; no method here removes
        /// entries.
        /// </summary>
        private List<ReportDataEntry> _dataEntries = new List<ReportDataEntry>();
		#endregion

        #region Konstruktor
        public ReportPresenter()
        {
        }
		#endregion

		#region "ModelPresenter-Methoden"

        public DataAccessors LoadAccessors(string fileName, string dbPath)
        {
            _accessors = LoadAccessorsFromRawFile(fileName, dbPath);

            // Keeps the offset manager of the accessors just read so that it matches their file
            // version.
            this.OffsetManager = _accessors.OffsetManager;

            return _accessors;
        }

        internal static DataAccessors LoadAccessorsFromRawFile(string fileName, string dbPath)
        {
            // The check ignores case and looks only at the end of the name, so "xraw" passes.
            if (!fileName.EndsWith("raw", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException(string.Format("File name '{0}' must be with '.RAW' extension.", fileName));

            // A buffer shorter than six bytes makes the header reads below throw.
            byte[] fileBuffer = File.ReadAllBytes(fileName);

            MemoryStream stream = new MemoryStream();
            stream.Write(fileBuffer, 0, fileBuffer.Length);

            CmosHeader cmosHeader = null;

            // Byte 4 selects the header form: 0 or 1 fixes the major version at 1, and 2 or more
            // uses the byte itself. In both forms byte 5 is the minor version and bytes 0 to 3
            // hold the data revision. For example, bytes 4 and 5 of 1 and 7 give 1.7, and of 3 and
            // 2 give 3.2.
            if (fileBuffer[4] == 0 || fileBuffer[4] == 1)
            {
                // Keine Revision Übersicht
                cmosHeader = new CmosHeader();
                cmosHeader.DataRev = BufferConverter.GetUInt32(fileBuffer, 0, true);
                cmosHeader.SoftVerMajor = 1;
                cmosHeader.SoftVerMinor = fileBuffer[5];
            }
            else if (fileBuffer[4] >= 2)
            {
                // Revision Übersicht
                cmosHeader = new CmosHeader();
                cmosHeader.DataRev = BufferConverter.GetUInt32(fileBuffer, 0, true);
                cmosHeader.SoftVerMajor = fileBuffer[4];
                cmosHeader.SoftVerMinor = fileBuffer[5];
            }
            else
                throw new Exception("Falsche Datei-Version");

            // Offsets must exist before the accessors, since DataAccessors is built on the manager
            // and the formatter then fills it from the stream.
            OffsetManager offManager = new OffsetManager(cmosHeader);
            offManager.BuildOffsets();

            DataAccessors accessors = new DataAccessors(offManager);

            StreamFormatter formatter = new StreamFormatter(stream);
            formatter.Deserialize(accessors);

            // Tag carries the POS database provider loaded from dbPath.
            accessors.Tag = DataArchiveEntry.LoadPosDBProvider(dbPath);

            return accessors;
        }

        internal void SaveAccessors(string fileName)
        {
            if (!fileName.EndsWith("raw", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException(string.Format("File name '{0}' must be with '.RAW' extension.", fileName));

            MemoryStream stream = new MemoryStream();

            StreamFormatter formatter = new StreamFormatter(stream);
            // Serializes the accessors from the last LoadAccessors call.
            formatter.Serialize(this._accessors);

            stream.Position = 0;

            File.WriteAllBytes(fileName, stream.ToArray());
        }

        private OffsetManager OffsetManager { get; set; }

        public DataAccessors Accessors
        {
            get { return _accessors; }
        }

        internal void ReleaseAccessors()
        {
            // After release, GetGeneratorInfos lists reports without any CanGenerate check.
            _accessors = null;
        }

        public List<GeneratorInfo> GetGeneratorInfos(ReportDataType dataType)
        {
            // Nur anzeigen wenn ein Report generiert werden kann
            ReportGeneratorParams param = new ReportGeneratorParams();
            param.RptDataType = dataType;

            var list = new List<GeneratorInfo>();

            foreach (KeyValuePair<ReportGeneratorType, ReportGenerator> info in _generators)
            {
                param.RptGeneratorType = info.Key;
                param.RptFrom = info.Value.GeneratorDesc.RptFrom;
                param.RptTo = info.Value.GeneratorDesc.RptTo;

                switch (info.Key)
                {
                    case ReportGeneratorType.Rpt5101:
                    case ReportGeneratorType.Rpt5102:
                    case ReportGeneratorType.Rpt5131:
                    case ReportGeneratorType.Rpt5151:
                    case ReportGeneratorType.Rpt5161:
                    case ReportGeneratorType.Rpt6101:
                    case ReportGeneratorType.Rpt6131:
                    case ReportGeneratorType.Rpt6161:
                    case ReportGeneratorType.Rpt7101:
                    case ReportGeneratorType.Rpt7131:
                    case ReportGeneratorType.Rpt7161:
                        {
                            // Für Transaktion und wo der Datentyp passt (X/Z-Seiten, Ketten)
							if (dataType == ReportDataType.Transaction || (info.Value.GeneratorDesc.RptType & dataType) != 0)
                            {
								// Without loaded accessors nothing can be checked, so every report
								// that passes the type test is listed.
								if (_accessors == null || this.CanGenerate(param))
								{
									list.Add(new GeneratorInfo(info));
								}
                            }
                        }
                        break;

                    case ReportGeneratorType.Rpt8100:
                    case ReportGeneratorType.Rpt8101:
                    case ReportGeneratorType.Rpt8102:
                    case ReportGeneratorType.Rpt8120:
                    case ReportGeneratorType.Rpt8121:
                    case ReportGeneratorType.Rpt8130:
                    case ReportGeneratorType.Rpt8131:
                    case ReportGeneratorType.Rpt8140:
                    case ReportGeneratorType.Rpt8141:
                    case ReportGeneratorType.Rpt8150:
                    case ReportGeneratorType.Rpt8151:
                    case ReportGeneratorType.Rpt8160:
                    case ReportGeneratorType.Rpt8161:
                    case ReportGeneratorType.Rpt8170:
                    case ReportGeneratorType.Rpt8171:
                    case ReportGeneratorType.Rpt8180:
                    case ReportGeneratorType.Rpt8181:
                    case ReportGeneratorType.Rpt8190:
                    case ReportGeneratorType.Rpt8191:
                    case ReportGeneratorType.Rpt8200:
                    case ReportGeneratorType.Rpt8201:
                    case ReportGeneratorType.Rpt8210:
                    case ReportGeneratorType.Rpt8220:
                    case ReportGeneratorType.Rpt8221:
                    case ReportGeneratorType.Rpt8230:
                    case ReportGeneratorType.Rpt8231:
                    case ReportGeneratorType.Rpt8240:
                    case ReportGeneratorType.Rpt8241:
                    case ReportGeneratorType.Rpt8250:
                    case ReportGeneratorType.Rpt8251:
                    case ReportGeneratorType.Rpt8260:
                    case ReportGeneratorType.Rpt8261:
                    case ReportGeneratorType.Rpt8300:
                    case ReportGeneratorType.Rpt8301:
                    case ReportGeneratorType.Rpt8310:
                    case ReportGeneratorType.Rpt8311:
                        {
                            // The 8xxx reports ignore the data type and depend only on
                            // CanGenerate.
                            if (_accessors == null || this.CanGenerate(param))
                            {
                                list.Add(new GeneratorInfo(info));
                            }
                        }
                        break;

                    // Chains and the data backup are no single reports (they generate nothing).
                    case ReportGeneratorType.RptChain1: case ReportGeneratorType.RptChain2: case ReportGeneratorType.RptChain3:
                    case ReportGeneratorType.RptChain4: case ReportGeneratorType.RptChain5: case ReportGeneratorType.RptChain6:
                    case ReportGeneratorType.RptChain7: case ReportGeneratorType.RptChain8: case ReportGeneratorType.RptChain9:
                    case ReportGeneratorType.RptChain10: case ReportGeneratorType.Dasi100:
                        break;

                    // Every other report is offered where its data type fits.
                    default:
                        // The AND is nonzero when the flags overlap; for example, flags 0b101
                        // against dataType 0b100 give 0b100, so the report is offered.
                        if ((info.Value.GeneratorDesc.RptType & dataType) != 0 && (_accessors == null || this.CanGenerate(param)))
                        {
                            list.Add(new GeneratorInfo(info));
                        }
                        break;
                }
            }

            return list;
        }

        public bool CanGenerate(ReportGeneratorParams parameters)
        {
            return _generators.CanGenerate(_accessors, parameters);
        }

        internal JoinedText CanGenerateRpt510X(ReportGeneratorParams parameters)
        {
            // Null means nothing was found. Otherwise the text lists each occupied table entry as
            // tiNr.platz.
            JoinedText strRetVal = null;

            var info = _generators[parameters.RptGeneratorType];
            int gen_num = info.Value.GeneratorDesc.RptNumber;

            // The scan runs only for reports numbered 5101 or 5102 on Payment data, and it needs
            // loaded accessors.
            if (gen_num == 5101 || gen_num == 5102)
            {
                if (parameters.RptDataType == ReportDataType.Payment)
                {
                    bits32<Offset_DAW_BER> allgBer = _accessors.MemFa.dawAllgBer;

                    // Either of these two flags in the general settings word enables the scan.
                    if (allgBer[this.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().autoAufrAbschl] ||
                        allgBer[this.Accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().autoTiAbrech])
                    {
                        MemTiR memTiR = _accessors.MemTiR;

                        // Reset rewinds the table cursor, so the scan starts at the first entry
                        // whatever earlier code did with it.
                        memTiR.Reset();

                        while (memTiR.MoveNext())
                        {
                            // Entries with key 0 are skipped, and of the rest only those with the
                            // belegt bit are listed. For example, tiNr 3 at place 2 yields 3.2.
                            if (memTiR.Key != 0)
                            {
                                if (memTiR.bits[this.Accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().belegt])
                                {
                                    if (strRetVal == null)
                                        strRetVal = new JoinedText();

                                    strRetVal.Append(string.Format("{0}.{1}", memTiR.tiNr, memTiR.tiNr_platz));
                                }
                            }
                        }
                    }
                }
            }

            return strRetVal;
        }

        public ReportDataEntry GenerateReport(ReportGeneratorParams parameters, params object[] optional)
        {
            ReportDataEntry entry = _generators.Generate(_accessors, parameters, optional);
            // A null result is returned without being recorded.
            if (entry == null) return null;

            _dataEntries.Add(entry);

            return entry;
        }

        internal bool CanClearTotals(ReportGeneratorParams rptParam)
        {
            return _generators.CanClearTotals(_accessors, rptParam);
        }

        internal void ClearTotals(ReportGeneratorParams rptParam)
        {
            _generators.ClearTotals(_accessors, rptParam);
        }

        internal static void PrintReports(List<ReportGeneratorParams> rptParams)
        {
            // An empty list returns before any dialog appears.
            if (rptParams.Count == 0) return;

            PrintDialog dlgPrint = new PrintDialog();
            dlgPrint.UseEXDialog = true;

            // While a scheduler task runs, no dialog is shown and the dialog's default printer
            // settings are used. Otherwise cancelling the dialog prints nothing.
            if (!Scheduler.TaskRunning && dlgPrint.ShowDialog() != DialogResult.OK)
                return;

            foreach (ReportGeneratorParams param in rptParams)
            {
                LocalReport report = new LocalReport();
                ReportBinding binding = new ReportBinding(report);
                // Each parameter set gets its own LocalReport and binding, so n parameters produce
                // n print documents.
                binding.AddDataSource(param);

                ReportPrintDocument prtDocument = new ReportPrintDocument()
                {
                    DocumentName = report.DisplayName,
                    PrinterSettings = dlgPrint.PrinterSettings,

                    OutputFormat = ImageOutputFormat.Gif,

                    LocalReport = report
                };
                prtDocument.Print();
            }
        }
		#endregion
	}
}
