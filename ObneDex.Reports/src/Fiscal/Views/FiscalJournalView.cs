/*
 * Shows decrypted fiscal journal files in a report viewer. A list holds one entry per journal, and
 * every selection change rebuilds the report from all selected entries. fv_DataLoaded fills the
 * list from the loader's journals, and GenerateFiscalReportText turns the selection into text
 * lines bound to the two binding sources the report reads. The find-next button jumps between the
 * section headers that GenerateFiscalReportText writes, and firstFound records whether that search
 * has started. The constructor also hides the Excel export and hooks the viewer's print-preview
 * button through reflection and control names.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Windows.Forms;

using System.ComponentModel;
using System.Linq;

using Cis;
using ObneDex.Tools;
using ObneDex;
using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Properties;
using Microsoft.Reporting.WinForms;

namespace ObneDex.Reports.Fiscal.Views
{
    public partial class FiscalJournalView : FiscalViewPageBase
    {
        /// <summary>
        /// Stays false until the first section header is found; it is reset whenever the report
        /// content changes so that the next button press restarts the search at page 1.
        /// </summary>
        private bool firstFound = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public FiscalJournalView()
        {
            // Must run first, because it creates reportViewer1 and listView1, which the steps
            // below use.
            InitializeComponent();
            

            ObneDexReportViewerMessages m = new ObneDexReportViewerMessages();
            this.reportViewer1.Messages = m;

            // Removes the Excel entry from the viewer's export menu.
            DisableUnwantedExportFormat(this.reportViewer1, "Excel");

            this.PrepareListView();
            InitPrintPrieviewButonClickEvent();
        }
         
        public void CreateAndFillList()
        {
            // Clears groups and items so that reloading does not duplicate entries, then adds
            // exactly one group named after FiscalDataType.Journal.
            listView1.Groups.Clear();
            listView1.Items.Clear();
            listView1.Groups.Add(FiscalDataType.Journal.ToString(), "Journal");
            CreateLVIs(FiscalDataType.Journal);//lvi für journalType
        }

        private void CreateLVIs(FiscalDataType type)
        {
            switch (type)
            {
                case FiscalDataType.Journal:

                    FiscalData[] journalfdArray = _loader.Journals;

                    foreach (FiscalData fd in journalfdArray)
                    {
                        ListViewItem lvi = null;
                        // "MMMM yyyy" gives the month name and a four-digit year in the current
                        // culture, so two journals from the same month show the same text; Name
                        // keeps the full path to tell them apart.
                        lvi = new ListViewItem(fd.DateAndTime.ToString("MMMM yyyy"));

                        lvi.Name = fd.FullPath;
                        int index = GetGroupIndex(type);

                        // If the group is missing, break leaves the whole foreach, so no journal
                        // is listed.
                        if (index < 0)
                            break;

                        lvi.Group = listView1.Groups[index];
                        lvi.Tag = fd;
                        listView1.Items.Add(lvi);

                    }

                    break;
            }

        }



        private void PrepareListView()
        {
            // Cleared first because this runs both in the constructor and on every data load; the
            // result is a single "Datum" column 196 pixels wide.
            listView1.Columns.Clear();

            ColumnHeader name = new ColumnHeader();
            name.Width = 196;
            name.Text = "Datum";

           
            listView1.Columns.Add(name);
           
        }

        /// <summary>
        /// Initializes a neu List with dataentries
        /// </summary>
        public void GenerateFiscalReportText()
        {

            // A new source on each call discards the previous report content.
            FiscalClearViewSource dataSource = new FiscalClearViewSource();

            // Counts every selected item visited, including those with a null Tag, so the blank
            // separator lines are added only when more items follow the current one.
            int selectedItemsCount = 0;

            foreach (ListViewItem item in listView1.SelectedItems)
            {
                selectedItemsCount++;
                if (item.Tag != null)
                {
                    FiscalData fd = (FiscalData)item.Tag;

                    // Others and Unknown items add nothing to the report.
                    if (fd.FiscalType != FiscalDataType.Others && fd.FiscalType != FiscalDataType.Unknown)
                    {
                        dataSource.Data.Add(new FiscalClearViewData("------------------------------------------------------------"));
                        // The "neuer Abschnitt - " prefix is the exact text that
                        // button_FindNextData_Click searches for.
                        dataSource.Data.Add(new FiscalClearViewData("neuer Abschnitt - " + fd.FiscalType.ToString() + " - " + fd.DateAndTime.ToShortDateString() + " " + fd.DateAndTime.ToShortTimeString()));
                        dataSource.Data.Add(new FiscalClearViewData("------------------------------------------------------------"));
                        dataSource.Data.Add(new FiscalClearViewData("\n"));

                        // Decrypt is only called when ValueText is empty; if it returns false, an
                        // error line takes the place of the content.
                        if (string.IsNullOrEmpty(fd.ValueText) && !fd.Decrypt())
                        {
                            dataSource.Data.Add(new FiscalClearViewData("Datei " + fd.FileName + " konnte nicht geladen werden oder ist fehlerhaft"));

                            if (selectedItemsCount != listView1.SelectedItems.Count)
                            {
                                dataSource.Data.Add(new FiscalClearViewData("\n"));
                                dataSource.Data.Add(new FiscalClearViewData("\n"));
                            }
                        }
                        else
                        {
                            dataSource.Data.AddRange(fd.GetClearToReadFiscalReportDataLines());

                            if (selectedItemsCount != listView1.SelectedItems.Count)
                            {
                                dataSource.Data.Add(new FiscalClearViewData("\n"));
                                dataSource.Data.Add(new FiscalClearViewData("\n"));
                            }
                        }
                    }
                }
            }

            // Both binding sources are set because the report declares two data sources;
            // RefreshReport then renders the new data.
            FiscalReportDataSourceBindingSource.DataSource = dataSource;
            DataBindingSource.DataSource = dataSource.Data;

            this.reportViewer1.RefreshReport();
            firstFound = false;
        }

         private int GetGroupIndex(FiscalDataType type)
        {
            // Linear search by group name; returns -1 when no group matches.
            foreach (ListViewGroup group in listView1.Groups)
            {
                if (group.Name == type.ToString())
                {
                    return listView1.Groups.IndexOf(group);
                }
            }
            return -1;
        }

         private void DisableUnwantedExportFormat(ReportViewer ReportViewerID, string strFormatName)
         {
             // Only an extension whose Name equals strFormatName exactly is affected; setting its
             // non-public m_isVisible field to false hides it from the export menu.
             foreach (RenderingExtension EnumExtensions in ReportViewerID.LocalReport.ListRenderingExtensions())
             {
                 
                 if (EnumExtensions.Name == strFormatName)
                 {
                     FieldInfo FieldInfoToUse = EnumExtensions.GetType().GetField("m_isVisible", BindingFlags.Instance | BindingFlags.NonPublic);
                     FieldInfoToUse.SetValue(EnumExtensions, false);
                 }
             }
         }

        private void InitPrintPrieviewButonClickEvent()
        {
            // Walks four levels of the viewer's child controls to find the "reportToolBar", its
            // "toolStrip1" and the "printPreview" item; if any of these names is absent, no
            // handler is attached.
            foreach (Control ctlReportView in this.reportViewer1.Controls)
            {
                foreach (Control ctlAsm in ctlReportView.Controls)
                {
                    foreach (Control ctlReportViewSub in ctlAsm.Controls)
                    {
                        if (ctlReportViewSub.Name == "reportToolBar")
                        {
                            foreach (Control ctlToolbarControl in ctlReportViewSub.Controls)
                            {
                                if (ctlToolbarControl.Name == "toolStrip1")
                                {
                                    ToolStrip tstrip;
                                    tstrip = (ToolStrip)ctlToolbarControl;

                                    foreach (ToolStripItem t in tstrip.Items)
                                    {
                                        if (t.Name == "printPreview")
                                            t.Click += new System.EventHandler(printPreview_Click);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Raised for each item whose selection changes, so changing several items at once
            // rebuilds the report once per item.
            GenerateFiscalReportText();
        }

         private void reportViewer1_ReportExport(object sender, ReportExportEventArgs e)
        {
            // The display name becomes the default file name offered for the exported report.
            this.reportViewer1.LocalReport.DisplayName = "JournalExport";
        }

        private void printPreview_Click(object sender, EventArgs e)
        {
            
           Type type = typeof(Microsoft.Reporting.WinForms.ReportViewer);
           // Reads the viewer's non-public m_viewMode field; the find-next panel is enabled only
           // in Normal mode and disabled in any other display mode.
           FieldInfo fi = type.GetField("m_viewMode", BindingFlags.NonPublic | BindingFlags.Instance);
           Microsoft.Reporting.WinForms.DisplayMode viewMode = (Microsoft.Reporting.WinForms.DisplayMode)fi.GetValue(reportViewer1);
           
           if (viewMode == Microsoft.Reporting.WinForms.DisplayMode.Normal)
           {
               this.panel2.Enabled = true;
           }
           else
           {
               this.panel2.Enabled = false;
           }
        }


        private void button_FindNextData_Click(object sender, EventArgs e)
        {
            try
            {
                // The first press searches from page 1 with Find and sets firstFound only when a
                // header is found; later presses continue with FindNext.
                if (firstFound)
                {
                    reportViewer1.FindNext();
                }
                else if (reportViewer1.Find("neuer Abschnitt - ", 1) >= 0)
                    firstFound = true;

            }
            catch
            {
            }
        }



        #region FiscalViewPageBase Methods
        protected override void fv_DataLoaded(object sender, DataLoadedEventArgs e)
        {
            // Base handling runs first, then the column and the list are rebuilt from the new
            // data.
            base.fv_DataLoaded(sender, e);

            PrepareListView();
            CreateAndFillList();
        }

        public override void CleanUp()
        {
            // Empties the list, unbinds both data sources, refreshes to show an empty report and
            // resets the search before the base cleanup.
            listView1.Items.Clear();
            listView1.Groups.Clear();

            FiscalReportDataSourceBindingSource.DataSource = null;
            DataBindingSource.DataSource = null;

            reportViewer1.RefreshReport();
            firstFound = false;
            base.CleanUp();
        }
        #endregion
    }
}
