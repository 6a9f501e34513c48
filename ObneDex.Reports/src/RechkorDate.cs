/*
 * Fixed dialog with a drop-down of dates and OK/Cancel buttons; callers read the public combo box.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Resources;

using Cis.Cmd;
using ObneDex.Reports;

namespace ObneDex.Reports
{
    public partial class RechkorDate : Form
    {
        public RechkorDate()
        {
            InitializeComponent();
            
        }
    }
}
