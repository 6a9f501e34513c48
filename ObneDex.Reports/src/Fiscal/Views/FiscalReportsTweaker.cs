/*
 * A user control for choosing a report period with a start and an end date picker. The two
 * value-changed handlers keep start no later than end. Apply raises PeriodSelected with the chosen
 * dates; nothing is raised if there are no subscribers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Cis;
using Cis.Windows.Forms;
using ObneDex;

namespace ObneDex.Reports.Fiscal.Views
{
	public class FiscalReportsTweaker : UserControl, IAmTweaker
	{
		private IContainer components;
		private Button cApply;
		private GroupBox cPeriodOfTimeGroup;
		private DateTimePicker cPeriodEnd;
		private Label cPeriodEndLabel;
		private DateTimePicker cPeriodStart;
		private Label cPeriodStartLabel;

		SettingsPresenter _settingsPresenter = World.Settings.ModSettingsPresenter;
		
		public FiscalReportsTweaker()
		{	
			InitializeComponent();
			
			Dock = DockStyle.Fill;
			// A stored start outside the picker's MinDate/MaxDate is replaced by today, because
			// DateTimePicker rejects values outside that range.
			if(World.Settings.DefaultStore.FilterPeriodStart < cPeriodStart.MinDate)
				World.Settings.DefaultStore.FilterPeriodStart = DateTimeUtil.StrokeZero(DateTime.Now);
				
			if(World.Settings.DefaultStore.FilterPeriodStart > cPeriodStart.MaxDate)
				World.Settings.DefaultStore.FilterPeriodStart = DateTimeUtil.StrokeZero(DateTime.Now);
				
			// Only the start is loaded from settings; the end keeps the picker's default value.
			cPeriodStart.Value = World.Settings.DefaultStore.FilterPeriodStart;
		}

		#region overrides
		
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			GuiHelper.FillRectangleGradient(e.Graphics, ClientRectangle);			
		}
		/// <summary>
		/// Repaints on resize so the gradient background covers the new client area.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{	
			base.OnSizeChanged(e);
			Invalidate();
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		#endregion /overrides

		#region Interface IAmTweaker

		public event ReportFilterApplyEventHandler PeriodSelected;
		
		#endregion

		#region telegrams & triggers
		
		/// <summary>
		/// Moving start past end pulls end along. For example, start set to the 10th while end is
		/// the 5th makes end the 10th.
		/// </summary>
		private void cPeriodStart_ValueChanged(object sender, EventArgs e)
		{
			if(cPeriodEnd.Value < cPeriodStart.Value)
				cPeriodEnd.Value = cPeriodStart.Value;
		}
		
		/// <summary>
		/// The mirror rule: moving end before start pulls start back to the same date.
		/// </summary>
		private void cPeriodEnd_ValueChanged(object sender, EventArgs e)
		{
			if(cPeriodStart.Value > cPeriodEnd.Value)
				cPeriodStart.Value = cPeriodEnd.Value;
		}
		
		/// <summary>
		/// Sends store index 0 and Serie mode with both dates passed through StrokeZero.
		/// </summary>
		private void cApply_Click(object sender, EventArgs ev)
		{
			if(PeriodSelected == null) return;
			
			ReportFilterApplyEventArgs e = new ReportFilterApplyEventArgs();
			e.StoreIndex = 0;
			e.ReportMode = ReportMode.Serie;
			e.PeriodStart = DateTimeUtil.StrokeZero(cPeriodStart.Value);
			e.PeriodEnd = DateTimeUtil.StrokeZero(cPeriodEnd.Value);
			
			PeriodSelected(this, e);
		}
		
		#endregion /telegrams & triggers

		#region IAmTweaker Member

		public void CleanUp()
		{
            
		}

		#endregion

		#region designer

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FiscalReportsTweaker));
			cApply = new Button();
			cPeriodOfTimeGroup = new GroupBox();
			cPeriodEnd = new DateTimePicker();
			cPeriodEndLabel = new Label();
			cPeriodStart = new DateTimePicker();
			cPeriodStartLabel = new Label();
			cPeriodOfTimeGroup.SuspendLayout();
			SuspendLayout();
			// 
			// cApply
			// 
			resources.ApplyResources(cApply, "cApply");
			cApply.Name = "cApply";
			cApply.UseVisualStyleBackColor = true;
			cApply.Click += new EventHandler(cApply_Click);
			// 
			// cPeriodOfTimeGroup
			// 
			resources.ApplyResources(cPeriodOfTimeGroup, "cPeriodOfTimeGroup");
			cPeriodOfTimeGroup.BackColor = Color.Transparent;
			cPeriodOfTimeGroup.Controls.Add(cPeriodEnd);
			cPeriodOfTimeGroup.Controls.Add(cPeriodEndLabel);
			cPeriodOfTimeGroup.Controls.Add(cPeriodStart);
			cPeriodOfTimeGroup.Controls.Add(cPeriodStartLabel);
			cPeriodOfTimeGroup.Name = "cPeriodOfTimeGroup";
			cPeriodOfTimeGroup.TabStop = false;
			// 
			// cPeriodEnd
			// 
			cPeriodEnd.Format = DateTimePickerFormat.Short;
			resources.ApplyResources(cPeriodEnd, "cPeriodEnd");
			cPeriodEnd.Name = "cPeriodEnd";
			cPeriodEnd.ValueChanged += new EventHandler(cPeriodEnd_ValueChanged);
			// 
			// cPeriodEndLabel
			// 
			resources.ApplyResources(cPeriodEndLabel, "cPeriodEndLabel");
			cPeriodEndLabel.Name = "cPeriodEndLabel";
			// 
			// cPeriodStart
			// 
			cPeriodStart.Format = DateTimePickerFormat.Short;
			resources.ApplyResources(cPeriodStart, "cPeriodStart");
			cPeriodStart.Name = "cPeriodStart";
			cPeriodStart.ValueChanged += new EventHandler(cPeriodStart_ValueChanged);
			// 
			// cPeriodStartLabel
			// 
			resources.ApplyResources(cPeriodStartLabel, "cPeriodStartLabel");
			cPeriodStartLabel.Name = "cPeriodStartLabel";
			// 
			// FiscalReportsTweaker
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(cApply);
			Controls.Add(cPeriodOfTimeGroup);
			Name = "FiscalReportsTweaker";
			cPeriodOfTimeGroup.ResumeLayout(false);
			cPeriodOfTimeGroup.PerformLayout();
			ResumeLayout(false);
		}

		#endregion /designer
	}
}
