/*
 * Declares the callback signature for applying a change filter: a sender and its event arguments.
 */
using ObneDex.Reports.Fiscal.ChangeTypes;

namespace ObneDex.Reports.Fiscal.Views
{
    public delegate void ChangeFilterApplyEventHandler(object sender, ChangeFilterApplyEventArgs e);
}
