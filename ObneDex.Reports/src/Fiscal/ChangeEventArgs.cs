/*
 * Declares the callback signature for data-loaded notifications: a sender and a
 * DataLoadedEventArgs.
 */
namespace ObneDex.Reports.Fiscal
{
    public delegate void DataLoadedHandler(object sender, DataLoadedEventArgs e);
}
