/*
 * Form holding a name text box with OK and Cancel buttons.
 */
using System.Windows.Forms;

namespace ObneDex.Settings
{
	public partial class EditNameView : Form
	{
		public EditNameView()
		{
			InitializeComponent();
		}
	}
}
