using System.Drawing;
using System.Windows.Forms;

namespace ObneDex.Reports
{
	// === SchedulerWarnBox =======================================================================
	/// <summary>
	/// Modeless warning that a scheduled job is about to end; shown with Show() so the scheduler's
	/// timer keeps running while it is open.
	/// </summary>
	public class SchedulerWarnBox : Form
	{
		public SchedulerWarnBox(string text)
		{
			Label cText = new Label();
			Button cOk = new Button();

			cText.Text = text;
			cText.Location = new Point(12, 12);
			cText.Size = new Size(376, 100);
			cText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			cOk.Text = "OK";
			cOk.DialogResult = DialogResult.OK;
			cOk.Location = new Point(313, 120);
			cOk.Size = new Size(75, 23);
			cOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cOk.Click += delegate { Close(); };

			Text = "Warnung";
			ClientSize = new Size(400, 155);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			AcceptButton = cOk;
			Controls.Add(cText);
			Controls.Add(cOk);
		}
	}
}
