using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Cis;

using ObneDex.Tools.ProgressWindow;
using ObneDex.Reports.Generators;

namespace ObneDex.Reports.Common
{
#if GALLEMEX_ONLY
#else
    public class ReportExplorerExportExtension : IHaveWork, IDoWork
    {
        #region variables

        object thisLock = new object();
        SimpleProgressForm spf;

        List<ReportGeneratorParams> _rptParams;
        bool _pdf;
        bool _xls;
        bool _xml;
        bool _userFriendly;

        Exporter _exporter;

        bool _view;
        bool _export;
        bool _print;
        #endregion

        public void StartExport(List<ReportGeneratorParams> rptParams, bool pdf, bool xls, bool xml, bool userFriendly)
        {
            _view = false;
            _export = true;
            _print = false;
            _rptParams = rptParams;
            _pdf = pdf;
            _xls = xls;
            _xml = xml;
            _userFriendly = userFriendly;

            _exporter = new Exporter();

            spf = new SimpleProgressForm();
            spf.HeaderText = ObneDex.Reports.Properties.Resources.strReportExportHeader;
            spf.ChangeInfoText(string.Empty, false);
            spf.ChangeProgressText(string.Empty);
            spf.ChangeInfo2Text(string.Empty);
            spf.Cycles = rptParams.Count;
            spf.StepsInCycle = 1;
            spf.Canceled += new CanceledHandler(spf_Canceled);
            spf.StartWorker(this, this);
        }


        void spf_Canceled(object sender, EventArgs e)
        {
            spf = null;// do not dispose
        }

        public void DoWork()
        {
        }

        public void DoWork(IHaveWork obj)
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(World.Settings.Language);
            obj.Workflow();
        }
        public void Workflow()
        {
            GenerateReportsIfNecessary(_rptParams);
            spf = null;// do not dispose 
        }

        List<ReportGeneratorParams> UpdateSimpleProgressForm(ReportGeneratorParams param)
        {
            GeneratorInfo gInfo = new GeneratorInfo(ReportPresenter.ReportGenerators[param.RptGeneratorType]);
            lock (thisLock)
            {
                if (spf != null)
                {
                    spf.ChangeInfoText(param.RptStoreName + " " + param.RptGeneratorType.ToString() + " " + param.BusinessDate.ToShortDateString(), false);
                    spf.ChangeInfo2Text(gInfo.ReportTitle);
                    spf.ChangeProgressText("Auswertung läuft ...");
                    spf.AddStep();
                }
                else
                {
                    return new List<ReportGeneratorParams>();
                }
            }
            return null;
        }
        List<ReportGeneratorParams> UpdateSimpleProgressFormDetailBox(ReportGeneratorParams param)
        {
            GeneratorInfo gInfo = new GeneratorInfo(ReportPresenter.ReportGenerators[param.RptGeneratorType]);
            lock (thisLock)
            {
                if (spf != null)
                {
                    spf.ChangeDetailsBox(param.RptStoreName + " " + gInfo.ReportTitle + " " + param.BusinessDate.ToShortDateString() + "\n", true);
                }
                else
                {
                    return new List<ReportGeneratorParams>();
                }
            }
            return null;
        }

        List<ReportGeneratorParams> GenerateReportsIfNecessary(List<ReportGeneratorParams> rptParams)
        {
            foreach (ReportGeneratorParams param in rptParams)
            {
                if (param.DataEntry == null)
                {
                    List<ReportGeneratorParams> paramsList = param.FindAllInList(_rptParams);
                    string dbPath  = GetDbPath(param);
                    string raw = dbPath + ".raw";
                    try
                    {
                    Dictionary<string, string> kvp = null;
                    string waiterLog = string.Empty;
                    List<BelgienBedienerData> bbd = null;
                    // belgium specific                    
                        bool belFile = System.IO.File.Exists(dbPath + "\\belgien_bericht_werte.txt");
                        if (belFile)
                        {
                            kvp = Reports.Fiscal.FiscalBelgium.ReadBelgienBerichtWerte(dbPath + "\\belgien_bericht_werte.txt");
                            using (StreamReader sr = new StreamReader(dbPath + "\\waiterlogBelgien.txt"))
                                waiterLog = sr.ReadToEnd();
                            bbd = ObneDex.Reports.Fiscal.FiscalBelgium.ReadBelgienBedienerdata(dbPath, param.RptFrom, param.RptTo);
                        }
   

                        ReportPresenter presenter = new ReportPresenter();
                        presenter.LoadAccessors(raw, dbPath);                     
                        foreach (ReportGeneratorParams par in paramsList)
                        {
                            if (par.Equals(param) && presenter.CanGenerate(par))
                            {
                                List<ReportOptionalInfo> optInfo = new List<ReportOptionalInfo>();
                                if (par.RptGeneratorType == ReportGeneratorType.FiscalBeleg)
                                {
                                    if (belFile)
                                        optInfo.Add(new ReportOptionalInfo("BelgienBerichtWerte", kvp));
                                }
                                if (par.RptGeneratorType == ReportGeneratorType.FiscalBedienerabrechnung)
                                {
                                    if (belFile)
                                    {
                                        optInfo.Add(new ReportOptionalInfo("BelgienWaiterLog", waiterLog));
                                        optInfo.Add(new ReportOptionalInfo("BelgienBedienerData", bbd));
                                    }
                                }
                                par.DataEntry = presenter.GenerateReport(par, optInfo.ToArray());
                                if (par.DataEntry == null)
                                {
                                    Log.Error("no entry returned", raw);
                                    return new List<ReportGeneratorParams>();
                                }
                                
                                List<ReportGeneratorParams> ret = this.UpdateSimpleProgressForm(param);
                                if (ret != null)
                                    return ret;

                                if (_export)
                                {
                                    bool exportOK = Export(par);
                                    if (!exportOK)
                                    {
                                        Log.Trace(ObneDex.Reports.Properties.Resources.msgExportFailure);
                                    }
                                }
                            }
                        }
                        continue;
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex, raw);
                        return new List<ReportGeneratorParams>();
                    }
                }
                else
                {
                    List<ReportGeneratorParams> ret = this.UpdateSimpleProgressForm(param);
                    if (ret != null)
                        return ret;

                    bool exportOK = Export(param);
                    if (!exportOK)
                    {
                        Log.Trace(ObneDex.Reports.Properties.Resources.msgExportFailure);
                    }
                }
            }
            
            SimpleProgressForm form = spf;
            if (_view)
            {
                if (form != null)
                    form.InProgressText = "Bitte warten Anzeige wird vorbereitet.";
                PreviewContainer.ShowReports(rptParams);
            }


            if (form != null)
            {
                form.ChangeInfoText("Export beendet.", false);
                form.ChangeInfo2Text(string.Empty);
                form.ChangeProgressText(string.Empty);
            }
            return rptParams;
        }

        string GetDbPath(ReportGeneratorParams rptParam)
        {
            return string.Format("{0}{1}{2:yyMMdd},{3:yyMMdd,HHmmss,fff}", World.Settings.ReportsPath, rptParam.GetReportModeString(), rptParam.BusinessDate, rptParam.ReceiveTime);
        }

        bool Export(ReportGeneratorParams param)
        {
            bool ret = true;
            if (_pdf)
            {
                if (!_exporter.ExportToPdf(_userFriendly, new ReportGeneratorParams[] { param }))
                {
                    ret = false;
                }
            }
            if (_xml)
            {
                if (!_exporter.ExportToXml(_userFriendly, new ReportGeneratorParams[] { param }))
                {
                    ret = false;
                }
            }
            if (_xls)
            {
                if (!_exporter.ExcelExport(_userFriendly, new ReportGeneratorParams[] { param }))
                {
                    ret = false;
                }
            }
            UpdateSimpleProgressFormDetailBox(param);
            return ret;
        }
    }
#endif
}
