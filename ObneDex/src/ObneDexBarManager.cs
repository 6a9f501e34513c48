/*
 * Adds no behaviour to SandBarManager and only forwards the designer container to the base
 * constructor.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TD.SandBar;
using Cis.Windows.Forms;
using Cis;

namespace ObneDex
{
	public class ObneDexBarManager: SandBarManager
	{
		public ObneDexBarManager(IContainer container)
			: base(container)
		{
		}
	}
}
