/*
 * Shows a fixed-size progress dialog while a unit of work runs on a BackgroundWorker. StartWorker
 * stores the IDoWork and IHaveWork pair, sizes the bar from Cycles and StepsInCycle, shows the
 * form and starts the worker, whose DoWork hands the provider to the instruction. The work reports
 * progress through AddStep, AddCycle and AddStepsToCompleteCycle, which marshal bar updates to the
 * UI thread, and through the Change…Text methods. ProgressState drives label_Info2 through the
 * PropertyChanged event. Completion sets Finished, Canceled or Error, then either enables OK or,
 * if the form was hidden, disposes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObneDex.Tools.ProgressWindow
{
    public class SimpleProgressForm : Form, INotifyPropertyChanged
    {

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_InfoText;
        private System.Windows.Forms.Label label_Info2;
        private System.Windows.Forms.Label label_ProgressText;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_ToBackground;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker worker;
        private System.Windows.Forms.RichTextBox richTextBox_Details;
        private System.Windows.Forms.Button button_Details;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size are both 400x400, so the form cannot be resized. OK starts
        /// disabled and is enabled only when the work completes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleProgressForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_InfoText = new System.Windows.Forms.Label();
            this.label_Info2 = new System.Windows.Forms.Label();
            this.label_ProgressText = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_ToBackground = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.worker = new System.ComponentModel.BackgroundWorker();
            this.richTextBox_Details = new System.Windows.Forms.RichTextBox();
            this.button_Details = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label_InfoText);
            this.panel1.Controls.Add(this.label_Info2);
            this.panel1.Controls.Add(this.label_ProgressText);
            this.panel1.Location = new System.Drawing.Point(14, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(356, 80);
            this.panel1.TabIndex = 17;
            // 
            // label_InfoText
            // 
            this.label_InfoText.AutoSize = true;
            this.label_InfoText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_InfoText.Location = new System.Drawing.Point(3, 4);
            this.label_InfoText.Name = "label_InfoText";
            this.label_InfoText.Size = new System.Drawing.Size(25, 13);
            this.label_InfoText.TabIndex = 0;
            this.label_InfoText.Text = "Info";
            // 
            // label_Info2
            // 
            this.label_Info2.AutoSize = true;
            this.label_Info2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Info2.Location = new System.Drawing.Point(3, 29);
            this.label_Info2.Name = "label_Info2";
            this.label_Info2.Size = new System.Drawing.Size(31, 13);
            this.label_Info2.TabIndex = 1;
            this.label_Info2.Text = "Info2";
            // 
            // label_ProgressText
            // 
            this.label_ProgressText.BackColor = System.Drawing.Color.White;
            this.label_ProgressText.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_ProgressText.Location = new System.Drawing.Point(3, 52);
            this.label_ProgressText.Name = "label_ProgressText";
            this.label_ProgressText.Size = new System.Drawing.Size(350, 23);
            this.label_ProgressText.TabIndex = 4;
            this.label_ProgressText.Text = "Progress";
            this.label_ProgressText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_OK
            // 
            this.button_OK.Enabled = false;
            this.button_OK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_OK.Location = new System.Drawing.Point(214, 127);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 16;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_ToBackground
            // 
            this.button_ToBackground.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ToBackground.Location = new System.Drawing.Point(14, 127);
            this.button_ToBackground.Name = "button_ToBackground";
            this.button_ToBackground.Size = new System.Drawing.Size(150, 23);
            this.button_ToBackground.TabIndex = 15;
            this.button_ToBackground.Text = "Im Hintergrund bearbeiten";
            this.button_ToBackground.UseVisualStyleBackColor = true;
            this.button_ToBackground.Click += new System.EventHandler(this.button_ToBackground_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Cancel.Location = new System.Drawing.Point(295, 127);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 14;
            this.button_Cancel.Text = "Abbrechen";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBar1.Location = new System.Drawing.Point(14, 98);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(356, 23);
            this.progressBar1.TabIndex = 13;
            // 
            // richTextBox_Details
            // 
            this.richTextBox_Details.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox_Details.Location = new System.Drawing.Point(13, 186);
            this.richTextBox_Details.Name = "richTextBox_Details";
            this.richTextBox_Details.Size = new System.Drawing.Size(354, 164);
            this.richTextBox_Details.TabIndex = 19;
            this.richTextBox_Details.Text = global::ObneDex.Properties.Resources.rv24_ParameterAreaButtonToolTip;
            // 
            // button_Details
            // 
            this.button_Details.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Details.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_Details.Location = new System.Drawing.Point(14, 156);
            this.button_Details.Name = "button_Details";
            this.button_Details.Size = new System.Drawing.Size(356, 23);
            this.button_Details.TabIndex = 18;
            this.button_Details.Text = "Details";
            this.button_Details.UseVisualStyleBackColor = true;
            this.button_Details.Visible = false;
            // 
            // SimpleProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.richTextBox_Details);
            this.Controls.Add(this.button_Details);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_ToBackground);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.progressBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(400, 400);
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "SimpleProgressForm";
            this.Text = "SimpleProgressForm";
            this.Load += new System.EventHandler(this.SimpleProgressForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #region Constructors

        public SimpleProgressForm()
        {

            InitializeComponent();
        }

        #endregion // end constructors

        #region fields

        /// <summary>
        /// These are the texts shown in label_Info2 for each ProgressState. headerText becomes the
        /// window title once, when Load runs.
        /// </summary>
        private string headerText = string.Empty;
        private string notStartedText = string.Empty;
        private string inProgressText = string.Empty;
        private string canceledText = string.Empty;
        private string finishedText = string.Empty;
        private string errorText = string.Empty;

        /// <summary>
        /// Set by StartWorker and read on the worker thread in worker_DoWork.
        /// </summary>
        private IHaveWork workProvider = null;
        private IDoWork workInstruction = null;

        private ProgressState state = ProgressState.NotStarted;
        private bool cancelPending = false;


        /// <summary>
        /// PrepareOnStart reads Cycles and StepsInCycle once to set the bar's Maximum, so both must
        /// be set before StartWorker. With 3 cycles of 4 steps, Maximum is 12. stepCounter mirrors
        /// the bar's value.
        /// </summary>
        private int cycles = 0;
        private int stepsInCycle = 0;
        private int stepCounter = 0;

        #endregion //end fields

        #region Methods

        /// <param name="append">Neuer Text wird mit vorhandenen Text schon zusammengefuehrt?</param>
        public void ChangeInfoText(string infotext, bool append )
        {
            // Off the UI thread the update goes through Invoke, which blocks the caller until the
            // label has changed. With append the text is added to the end; otherwise it is
            // replaced.
            if (label_InfoText.InvokeRequired)
            {
                if (append)
                {
                    label_InfoText.Invoke(new MethodInvoker(delegate 
                        {
                            label_InfoText.Text += infotext;
                        }));
                }

                else
                {
                    label_InfoText.Invoke(new MethodInvoker(delegate 
                        {
                            label_InfoText.Text = infotext;
                        }));
                } 
            }

            else
            {
                if (append)
                {
                    label_InfoText.Text += infotext;
                }

                else
                {
                    label_InfoText.Text = infotext;
                }
            }
        }

        /// <summary>
        /// Aendert die Anzeige des Prozesstextes
        /// </summary>
        /// <param name="text">Text</param>
        public void ChangeProgressText(string text)
        {
            // This tests label_InfoText but invokes on label_ProgressText. Both belong to this
            // form and share its thread, so the test gives the same answer.
            if (label_InfoText.InvokeRequired)
            {
                label_ProgressText.Invoke(new MethodInvoker(delegate 
                    {
                        label_ProgressText.Text = text;
                    }));
            }

            else
            {
                label_ProgressText.Text = text;
            }
        }

        /// <summary>
        /// Aendert die Anzeige der Anzeige des Datails
        /// </summary>
        /// <param name="text">Text</param>
        public void ChangeDetailsBox(string text, bool append)
        {
            // Both branches add text and never replace it. With append the text joins directly;
            // otherwise it starts a new line. Each call then moves the caret to the end and
            // scrolls, so the newest text stays visible.
            if (label_InfoText.InvokeRequired)
            {
                if (append)
                {
                    richTextBox_Details.Invoke(new MethodInvoker(delegate
                    {
                        richTextBox_Details.Text += text;
                    }));
                }

                else
                {
                    richTextBox_Details.Invoke(new MethodInvoker(delegate
                    {
                        richTextBox_Details.Text += "\n" + text;
                    }));
                }
                

                // This runs as a second Invoke after the text change, so SelectionStart uses the
                // new length.
                richTextBox_Details.Invoke(new MethodInvoker(delegate
                {
                    richTextBox_Details.SelectionStart = richTextBox_Details.Text.Length;
                    richTextBox_Details.ScrollToCaret();
                    richTextBox_Details.Refresh();
                }));
                
            }

            else
            {
                if (append)
                {
                    richTextBox_Details.Text += text;
                }

                else
                {
                    richTextBox_Details.Text += "\n" + text;
                }


                richTextBox_Details.SelectionStart = richTextBox_Details.Text.Length;
                richTextBox_Details.ScrollToCaret();
                richTextBox_Details.Refresh();
            }
        }

        /// <summary>
        /// Aendert die zweite Info-Aussage
        /// </summary>
        /// <param name="text">Text</param>
        public void ChangeInfo2Text(string text)
        {
            if (label_Info2.InvokeRequired)
            {
                label_Info2.Invoke(new MethodInvoker(delegate 
                {
                    label_Info2.Text = text;

                }));
            }

            else
            {
                label_Info2.Text = text;
            }
        }

        /// <summary>
        /// Load runs when Show first displays the form, so the worker and PropertyChanged handlers
        /// exist only from then on. A ProgressState change made earlier does not update
        /// label_Info2. WorkerReportsProgress must be true before AddStep calls ReportProgress, or
        /// that call throws InvalidOperationException.
        /// </summary>
        private void SimpleProgressForm_Load(object sender, EventArgs e)
        {
            this.Text = HeaderText;
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = true;
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            this.PropertyChanged += new PropertyChangedEventHandler(ProgressForm_PropertyChanged);
        }

        /// <summary>
        /// Only hides the form. The work keeps running, and worker_RunWorkerCompleted disposes the
        /// hidden form when it ends.
        /// </summary>
        private void button_ToBackground_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
        private void button_OK_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }


        #endregion // end Methods

        #region INotifyPropertyChanged parts

        public event PropertyChangedEventHandler PropertyChanged = null;

        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion // end INotifyPropertyChanged parts
                

        #region EventHandling ProgressForm
        /// <summary>
        /// Writes label_Info2 directly without Invoke, so ProgressState must be set on the UI
        /// thread.
        /// </summary>
        private void ProgressForm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ProgressState")
            {
                switch (this.ProgressState)
                {
                    case ProgressState.NotStarted:
                        label_Info2.Text = NotStartedText;
                        break;
                    case ProgressState.InProgress:
                        label_Info2.Text = InProgressText;
                        break;
                    case ProgressState.Canceled:
                        label_Info2.Text = CanceledText;
                        break;
                    case ProgressState.Finished:
                        label_Info2.Text = FinishedText;
                        break;
                    case ProgressState.Error:
                        label_Info2.Text = ErrorText;
                        break;
                    default:
                        label_Info2.Text = String.Empty;
                        break;
                }
            }
        }

        #endregion


        #region Properties
        public string HeaderText
        {
            get { return headerText; }
            set { headerText = value; }
        }

        public string NotStartedText
        {
            get { return notStartedText; }
            set { notStartedText = value; }
        }

        public string InProgressText
        {
            get { return inProgressText; }
            set { inProgressText = value; }
        }

        public string CanceledText
        {
            get { return canceledText; }
            set { canceledText = value; }
        }

        public string FinishedText
        {
            get { return finishedText; }
            set { finishedText = value; }
        }

        public string ErrorText
        {
            get { return errorText; }
            set { errorText = value; }
        }
        public ProgressState ProgressState
        {
            get { return state; }
            set 
            {
                state = value;
                // Every set raises PropertyChanged even when the value is unchanged, so
                // label_Info2 is rewritten each time.
                NotifyPropertyChanged("ProgressState");
            }

            
        }

        public bool CancelPending
        {
            get { return cancelPending; }
            set { cancelPending = value; }
        }

        public int StepsInCycle
        {
            get { return stepsInCycle; }
            set { stepsInCycle = value; }
        }

        public int Cycles
        {
            get { return cycles; }
            set { cycles = value; }
        }

        public int StepCounter
        {
            get { return stepCounter; }
        }

        public string GetInfoText
        {
            get { return label_InfoText.Text; }
        }

        public string GetInfo2Text
        {
            get { return label_Info2.Text; }
        }

        public string GetProgressText
        {
            get { return label_ProgressText.Text; }
        }

        #endregion //end properties









        /// <summary>
        /// Runs on a thread-pool thread. An exception thrown by the work is caught by the
        /// BackgroundWorker and arrives as e.Error on completion. e.Cancel is never set here.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {

            workInstruction.DoWork(workProvider);
        }

        /// <summary>
        /// ReportProgress in AddStep raises this event, but the bar is moved by AddStep's own
        /// Invoke instead.
        /// </summary>
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs once the work returns, including after a cancel; the state reflects an error,
            // a cancel or a normal finish.
            if (e.Error != null)
                this.ProgressState = ProgressState.Error;
            else if (e.Cancelled || worker.CancellationPending)
                this.ProgressState = ProgressState.Canceled;
            else
                this.ProgressState = ProgressState.Finished;
            // Visible is false after button_ToBackground. A visible form stays open until OK is
            // pressed.
            if (this.Visible)
            {
                // Fills the bar to Maximum even when fewer steps were added, then hides it.
                SetProgressBarToEnd();
                progressBar1.Visible = false;
                label_ProgressText.Text = string.Empty;
                button_OK.Enabled = true;
                button_Cancel.Enabled = false;
                button_ToBackground.Enabled = false;
                
            }

            else
            {
                Dispose();
            }
        }

        public void StartWorker(IDoWork workInstruction, IHaveWork workprovider)
        {
            
            workProvider = workprovider;
            this.workInstruction = workInstruction;

            PrepareOnStart();
            this.Show();
            // RunWorkerAsync throws InvalidOperationException while the worker is still busy, so a
            // second StartWorker must wait for completion.
            worker.RunWorkerAsync();
            
        }

        private void PrepareOnStart()
        {
            progressBar1.Minimum = 0;
            progressBar1.Maximum = Cycles * StepsInCycle;
            progressBar1.Value = 0;
            stepCounter = 0;
            ProgressState = ProgressState.InProgress;
        }

        public void Cancel()
        {
            // CancelAsync only sets CancellationPending, and worker_DoWork does not read it. The
            // work runs on until it returns, and completion then sets Canceled again unless the
            // work threw.
            worker.CancelAsync();
            this.ProgressState = ProgressState.Canceled;
            // Canceled handlers run synchronously on the caller's thread, before the work has
            // stopped.
            OnCanceled();
            

        }

        public event CanceledHandler Canceled;

        public void OnCanceled()
        {
            if (Canceled != null)
            {
                Canceled(this, new EventArgs());
            }
        }

        public void AddStep()
        {
            // The counter is incremented before reporting, so the first step shows 1. A value
            // above Maximum throws ArgumentOutOfRangeException through Invoke: with 3 cycles of 4
            // steps, the thirteenth AddStep fails.
            stepCounter++;
            worker.ReportProgress(StepCounter);

            // Invoke blocks the calling thread until the UI thread has set the value.
            progressBar1.Invoke(new MethodInvoker(delegate
            {
                progressBar1.Value = StepCounter;
            }));


        }

        public void AddStepsToCompleteCycle()
        {
            // StepsInCycle must be non-zero here, or the modulo throws DivideByZeroException. When
            // the counter already sits on a cycle boundary, mod is 0 and no step is added:
            // with 5 steps per cycle and a counter of 10, need is 0.
            int mod = StepCounter % StepsInCycle;
            // With 5 steps per cycle and a counter of 7, mod is 2 and need is (5 - 2) % 5 = 3, so
            // the counter ends at 10.
            int need = (StepsInCycle - mod) % StepsInCycle;

            for (int i = 0; i < need; i++)
                AddStep();
        }

        public void AddCycle()
        {
            // Adds a whole cycle wherever the counter is: from 7, with 5 steps per cycle, it
            // reaches 12, not 10.
            for (int i = 0; i < StepsInCycle; i++)
                AddStep();
        }

        public void SetProgressBarToEnd()
        {
            progressBar1.Invoke(new MethodInvoker(delegate
            {
                // Jumps straight to Maximum and leaves StepCounter unchanged.
                progressBar1.Value = Cycles * StepsInCycle;
            }));
        }
    }
}
