/*
 * An empty subclass of Command; the startup, options and layout commands derive from it.
 */
using Cis;

namespace ObneDex
{
  public class StaticCommand : Command
  {
  }
}
