/*
 * A plain holder that passes a message, any payload object and a notification type, which defaults
 * to Unknown, with module notifications.
 */
namespace ObneDex.Common.ModuleNotify {
  public class ModuleNotifyEventArgs {
    private string message = string.Empty;
    private object data = null;
    private ModuleNotifyType notifyType = ModuleNotifyType.Unknown;

    public string Message {
      get { return message; }
      set { message = value; }
    }

    public object Data {
      get { return data; }
      set { data = value; }
    }

    public ModuleNotifyType NotifyType {
      get { return notifyType; }
      set { notifyType = value; }
    }
  }
}
