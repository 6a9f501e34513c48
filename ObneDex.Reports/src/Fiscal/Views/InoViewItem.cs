/*
 * A bordered user control that shows one FiscalData entry by its file name and offers a button
 * that restarts the program with that entry's file. Setting Data updates the label and the control
 * text and shows the open button. The name-only constructor builds a plain row with both buttons
 * hidden. The details button carries the control itself in its Tag, so code that attaches a
 * handler through Details can reach the item from the sender.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Fiscal.Views
{
    public partial class InoViewItem : UserControl
    {
        private FiscalData _data;

        public FiscalData Data
        {
            get { return _data; }
            set
            {
                _data = value;
                // value.FileName is read directly, so assigning null throws here before any field
                // is shown.
                this.label_Name.Text = value.FileName;
                this.Text = value.FileName;

                button_OpenIno.Visible = true;
            }
        }

        public Button Details
        {
            get { return this.button_ShowDetails; }
        }

        public Panel BackgroundPanel
        {
            get { return this.panel1; }
        }

        public InoViewItem()
        {
            InitializeComponent();

            button_ShowDetails.Tag = this;
        }

        public InoViewItem(FiscalData data) : this()
        {
            Data = data;
        }

        /// <summary>
        /// This constructor does not chain to the default one, so the details button's Tag stays
        /// unset; that button is hidden here anyway.
        /// </summary>
        public InoViewItem(string name) 
        {
            InitializeComponent();
            this.label_Name.Text = name;
            this.button_OpenIno.Visible = false;
            this.button_ShowDetails.Visible = false;
        }

        private void button_OpenIno_Click(object sender, EventArgs e)
        {
            DialogResult result = Cis.Log.MsgBoxOkCancel(Resources.strRestartObneDex);
            if (result != DialogResult.OK)
                return;
            try
            {
                // Application.Exit asks the forms to close and then returns, so the code below
                // still runs. The new instance gets the full path in quotes, so a path with spaces
                // stays one argument.
                Application.Exit();
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo()
                {
                    UseShellExecute = false,
                    FileName = Application.ExecutablePath,
                    Arguments = "\"" + _data.FullPath + "\""
                };
                p.Start();
            }
            catch (Exception)
            {
                // Any failure while starting the new process only shows an information message;
                // nothing is rethrown.
                Cis.Log.Information(Resources.strErrorLoadIno);
            }
        }        
    }
}
