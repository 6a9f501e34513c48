/*
 * Broadcasts module notifications through one static event: Notify packs the type, message and
 * data into a ModuleNotifyEventArgs and hands it with the sender to every subscribed handler.
 */
namespace ObneDex.Common.ModuleNotify {
   public class ModuleNotifyAgent   {

      /// <summary>
      /// Class constructor
      /// </summary>
      public ModuleNotifyAgent()
      { }

      // Events and delegates
      public static event NotifyEventHandler Notified;

      public static void Notify(object sender, ModuleNotifyType type, string message, object data)
      {
         ModuleNotifyEventArgs args = new ModuleNotifyEventArgs();
         args.NotifyType = type;
         args.Message = message;
         args.Data = data;
         OnNotify(sender, args);
      }

      protected static void OnNotify(object sender, ModuleNotifyEventArgs e)
      {
         // With no subscribers the notification is simply dropped.
         if (Notified != null) Notified(sender, e);
      }
   }

}
