/*
 * Defines a contract with a single parameterless CleanUp method.
 */
namespace ObneDex.Reports.Fiscal.Views
{
    public interface IAmTweaker
    {
        void CleanUp();
    }
}
