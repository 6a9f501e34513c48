/*
 * Turns each report archive the migrator finds into report generator parameters and stored report
 * output. DoJob asks the migrator for all report archives and runs AnalyseReportFile on each,
 * turning any exception into one failure line. AnalyseReportFile unpacks the archive into the
 * migrator's temp folder and loads cmos.raw from there into a ReportPresenter. It then parses the
 * decrypted report-info lines into generator parameters and generates each report, adding Belgium
 * text data where present. Finally it serializes the parameters to XML, copies the unpacked files
 * next to it, and clears the temp folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using Cis;
using ObneDex;
using ObneDex.Reports.Common;
using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Fiscal.Helper;
using ObneDex.Reports.Fiscal.Views;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Model;
using Packager;

namespace ObneDex.Reports.Fiscal.Business.Migration
{
  public class FiscalMigrationJobReport : MigrationJobBase
  {
    public FiscalMigrationJobReport(FiscalMigrator migrator) : base(migrator)
    {
    }

    #region IMigrationJob Members

    /// <summary>
    /// The result is empty when every archive succeeds, and otherwise holds one "ReportFailure"
    /// line per failed archive. A failing archive does not stop the loop.
    /// </summary>
    public override string DoJob(params object[] data)
    {
      FiscalData[] reports = this._migrator.FindAllFiscalData(FiscalDataType.ReportTarGz);
      string result = string.Empty;
      foreach (FiscalData fiscalData in reports)
      {
        try
        {
          AnalyseReportFile(fiscalData);
        }
        catch (Exception ex)
        {//delete temporary  files
          // The exception skips the cleanup at the end of AnalyseReportFile, so the temp folder is
          // cleared here instead.
          _migrator.CleanUpTempFolder();
          result += "ReportFailure " + fiscalData.Foldername + " :   " + ex.Message + "\n";
        }
      }
      return result;
    }

    #endregion

    /// <summary>
    /// Creates a set of Reports and reportparameters from a FiscalData
    /// </summary>
    private void AnalyseReportFile(FiscalData fdTarGzSourceFile)
    {
      // Without report info the archive is never unpacked and produces no output.
      FiscalData fdReport = fdTarGzSourceFile.GetReportInfo();
      if (fdReport == null)
      {
        return;
      }

      //Extrach Files
      Package package = new Package(false);
      package.Decompress(fdTarGzSourceFile.FullPath, this._migrator.FiscalDestTempPath);

      //now Load the CMOS into the report Presenter
      string rawCmosFile = this._migrator.FiscalDestTempPath + "\\cmos.raw";
      // The Belgium text files are read from this same temp folder.
      string path = this._migrator.FiscalDestTempPath;//for belgien only
      ReportPresenter reportPresenter = null;

      // A load failure is only recorded, not rethrown. If construction fails, reportPresenter
      // stays null, and each later GenerateReport call throws inside the per-generator try, so
      // that exception's message becomes the status.
      try
      {
        reportPresenter = new ReportPresenter();
        reportPresenter.LoadAccessors(rawCmosFile, path);
        ReportPresenter.LoadAccessorsFromRawFile(rawCmosFile, path);
      }
      catch (Exception ex)
      {
        if (Scheduler.TaskRunning)
        {
          Scheduler.Exception = ex;
        }
        else
        {
          Log.Exception(ex);
        }
      }

      //Generate Report Generators Data
      DateTime receiveTime = DateTime.Now;
      fdReport.Decrypt();
      List<ReportInfo> reports = new List<ReportInfo>();
      List<ReportGeneratorParams> generators = new List<ReportGeneratorParams>();
      // Once a decrement marker line is seen, it applies to every later line, not to earlier ones.
      // For example, a report targeted at 00:30 after the marker gets the previous day as its
      // business date.
      bool isDecrementBusinessDate = false;
      StringReader reader = new StringReader(fdReport.ValueText);
      // Runs at least once; for empty text ReadLine returns null and Peek ends the loop.
      do
      {
        string strReport = reader.ReadLine();
        if (strReport != null)
        {
          ReportInfo info = new ReportInfo(strReport);

          if (info.isDecrementBusinessDate())
          {
            isDecrementBusinessDate = true;
            // Inside a do-while loop, continue jumps to the Peek test, so the marker line itself
            // yields no report.
            continue;
          }
          if (!info.IsKnownByObneDex())
          {
            continue;
          }

          // Lines whose date text does not parse are dropped without a report or generator.
          var targetTimeNull = FiscalDateTime.GetDateTime(info.DateTimeStr);

          System.DateTime targetTimeStrict = System.DateTime.MinValue;
          if (targetTimeNull.HasValue)
          {
            targetTimeStrict = targetTimeNull.Value;
            System.DateTime BusinessDateCalculated = targetTimeStrict;
            if (isDecrementBusinessDate)
            {
              BusinessDateCalculated = targetTimeStrict.AddDays(-1);
            }

            reports.Add(info);
            ReportGeneratorParams rgp = new ReportGeneratorParams();
            // A bad report number, RptFrom or RptTo throws here and aborts the whole archive,
            // which DoJob reports as a failure.
            rgp.RptGeneratorType = (ReportGeneratorType)Enum.Parse(typeof(ReportGeneratorType), info.ReportNumber);
            rgp.RptFrom = int.Parse(info.RptFrom);
            rgp.RptTo = int.Parse(info.RptTo);
            rgp.RptZeroSkip = true;
            rgp.BusinessDate = BusinessDateCalculated.Date;
            rgp.ReceiveTime = receiveTime;
            rgp.TargetTime = targetTimeStrict;
            rgp.RptDataType = ReportDataType.FiscalCompactReport;
            rgp.Status = "Start";
            generators.Add(rgp);
          }
        }
      } while (reader.Peek() != -1);

      // Errors in one generator become its status instead of stopping the rest, and every
      // generator is traced, whatever its status.
      for (int i = 0; i < generators.Count; i++)
      {
        ReportGeneratorParams rgp = generators[i];
        Dictionary<string, string> belgienBerichtWerte = null;
        string belglienWaiterLogBelgien = string.Empty;
        List<BelgienBedienerData> belgienBedienerdata = null;

        try
        {
        // When belgien_bericht_werte.txt exists, waiterlogBelgien.txt is also required. If it is
        // missing, the exception becomes this generator's status.
        bool hasBelgien = File.Exists(path + "\\belgien_bericht_werte.txt");
        if (hasBelgien)
        {
          //Belgien Stuff
          belgienBerichtWerte = FiscalBelgium.ReadBelgienBerichtWerte(path + "\\belgien_bericht_werte.txt");

          using (StreamReader sr = new StreamReader(path + @"\waiterlogBelgien.txt"))
          {
            belglienWaiterLogBelgien = sr.ReadToEnd();
          }
          belgienBedienerdata = FiscalBelgium.ReadBelgienBedienerdata(path, rgp.RptFrom, rgp.RptTo);
        }

          //optionalInfo
          List<ReportOptionalInfo> optionalInfo = new List<ReportOptionalInfo>();
          // Only these two Belgium report types receive optional data; all others get an empty
          // array.
          if (rgp.RptGeneratorType == ReportGeneratorType.FiscalBelgiumReport_C_1_001_002)
          {
            if (hasBelgien)
            {
              optionalInfo.Add(new ReportOptionalInfo("BelgienBerichtWerte", belgienBerichtWerte));
            }
          }

          if (rgp.RptGeneratorType == ReportGeneratorType.FiscalBelgiumReport_W_001_003)
          {
            if (hasBelgien)
            {
              optionalInfo.Add(new ReportOptionalInfo("BelgienWaiterLog", belglienWaiterLogBelgien));
              optionalInfo.Add(new ReportOptionalInfo("BelgienBedienerData", belgienBedienerdata));
            }
          }
          rgp.DataEntry = reportPresenter.GenerateReport(rgp, optionalInfo.ToArray());
          // When IpUnvisible is set, the workstation name is blanked before the trace and the XML
          // save.
          if (ObneDex.World.Settings.IpUnvisible && rgp.DataEntry != null)
          {
            rgp.DataEntry.RptWksName = string.Empty;
          }

          // A null entry from the presenter is marked "(null)" rather than treated as an error.
          if (rgp.DataEntry == null)
          {
            rgp.Status = "(null)";
          }
          else
          {
            rgp.Status = "Ok";
          }
        }
        catch (Exception ex)
        {
          rgp.Status = ex.Message;
        }
        Cis.Log.Trace(rgp.RptStoreName, rgp.RptWksName, rgp.RptWksDataName, rgp.ReceiveTime, rgp.TargetTime, rgp.RptDataType, rgp.RptGeneratorType, rgp.RptFrom, rgp.RptTo, rgp.RptZeroSkip, rgp.Status);

      }
      // Nothing is saved when no line produced a generator.
      if (generators.Count != 0)
      {
        try
        {//save to the Database
          string path2 = this._migrator.FiscalDestReportPath + "\\";
          // The base name is "Z" followed by the first generator's business date as yyMMdd, then a
          // comma and the receive time as yyMMdd,HHmmss,fff. The XML file, the .raw copy and the
          // folder all share this base name.
          string path3 = string.Format("{0}{1}{2:yyMMdd},{3:yyMMdd,HHmmss,fff}", new object[]{
                    path2,
                    "Z",
               
                    generators[0].BusinessDate.Date,
                    receiveTime
                });

          string path3Xml = path3 + ".xml";
          Cis.IoNames.EnsureFolderExistsForFilename(path3Xml);
          Cis.XmlFileSerializer.Serialize(generators, generators.GetType(), path3Xml);

          // Copying without overwrite throws if the .raw file already exists, and the catch below
          // handles it.
          File.Copy(rawCmosFile, path3 + ".raw");
          // Removing the file name leaves the temp folder path with its trailing separator.
          string rawCmosFolder = rawCmosFile.Replace(System.IO.Path.GetFileName(rawCmosFile), "");
          string destDir = path3;
          if (Directory.Exists(rawCmosFolder))
          {
            // The folder named after the base name receives every unpacked file, overwriting any
            // existing copies.
            IoNames.EnsureFolderExistsForFilename(destDir + "\\");
            string[] fileEntries = Directory.GetFiles(rawCmosFolder);
            foreach (string srcPath in fileEntries)
            { //Copy the file no matter it exits or not
              string destFile = System.IO.Path.GetFileName(srcPath);
              File.Copy(rawCmosFolder + "\\" + destFile, destDir + "\\" + destFile, true);
            }
          }                


        }
        catch (Exception ex)
        {
          // Save errors are recorded or logged but not rethrown, so DoJob does not list them as
          // failures.
          if (Scheduler.TaskRunning)
          {
            Scheduler.Exception = ex;
          }
          else
          {
            Log.Exception(ex);
          }
        }
      }

      //delete temporary  files
      _migrator.CleanUpTempFolder();

    }
  }
}
