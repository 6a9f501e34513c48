// Stand-in for the maker's Cis framework (commands and their binding to menu items), written from the program's calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Cis
{
    /// <summary>A user command; menu items, buttons and links named after the class run it (see Cmd.CommandUis).</summary>
    public abstract class Command
    {
        /// <summary>The arguments handed to Commands.Execute; an empty array when a menu item runs the command.</summary>
        public object[] Arguments { get; set; }

        public virtual bool CanExecute() { return true; }

        public virtual void Execute() { }
    }

    /// <summary>Base of a module's entry class; the module is (re)activated through ActivateModule.</summary>
    public abstract class AssemblyEntry
    {
        /// <summary>Brings the module to the front; the base only refreshes the command states.</summary>
        public virtual void ActivateModule(params object[] args)
        {
            Cmd.CommandUis.Update();
        }
    }
}

namespace Cis.Cmd
{
    /// <summary>Runs commands by type or type name.</summary>
    public static class Commands
    {
        public static void Execute<T>(params object[] args) where T : Command, new()
        {
            Run(typeof(T), args);
        }

        public static void ExecuteFullName(string typeName, params object[] args)
        {
            Type t = CommandTypes().FirstOrDefault(x => x.FullName == typeName);
            if (t == null)
            {
                Log.Trace("Command not found:", typeName);
                return;
            }
            Run(t, args);
        }

        /// <summary>Creates the command, sets its arguments and runs it if it can execute; errors are shown.</summary>
        internal static void Run(Type t, object[] args)
        {
            try
            {
                var cmd = (Command)Activator.CreateInstance(t);
                cmd.Arguments = args ?? new object[0];
                Log.Trace("Command", t.FullName);
                if (cmd.CanExecute())
                    cmd.Execute();
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                Log.Exception(ex);
            }
            CommandUis.Update();
        }

        /// <summary>The concrete command classes of the program's assemblies (those that reference Cis).</summary>
        internal static IEnumerable<Type> CommandTypes()
        {
            LoadReferencedAssemblies();
            var types = new List<Type>();
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic || !a.GetReferencedAssemblies().Any(n => n.Name == "Cis")) continue;
                Type[] ts;
                try { ts = a.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { ts = ex.Types.Where(x => x != null).ToArray(); }
                types.AddRange(ts.Where(x => typeof(Command).IsAssignableFrom(x) && !x.IsAbstract
                    && x.GetConstructor(Type.EmptyTypes) != null));
            }
            return types;
        }

        /// <summary>Loads the program's own assemblies so that commands of modules not touched yet are found.</summary>
        static void LoadReferencedAssemblies()
        {
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry == null) return;
            var loaded = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name));
            foreach (AssemblyName n in entry.GetReferencedAssemblies())
            {
                if (loaded.Contains(n.Name)) continue;
                try { Assembly.Load(n); }
                catch (Exception) { }
            }
        }
    }

    /// <summary>
    /// Binds UI items to commands by name: a field named with a one-letter prefix plus a command class name
    /// (mFileExit, tFileOpenIno, eXferReceiveIno) runs that command when clicked, and is enabled by Update()
    /// as the command's CanExecute() says.
    /// </summary>
    public static class CommandUis
    {
        class Binding
        {
            public object Item;
            public Type CommandType;
            public Command Probe;
        }

        static readonly List<Binding> bindings = new List<Binding>();

        public static void RegisterControls(params Control[] roots)
        {
            var byName = new Dictionary<string, Type>();
            foreach (Type t in Commands.CommandTypes())
                if (!byName.ContainsKey(t.Name)) byName.Add(t.Name, t);

            foreach (Control root in roots)
            {
                if (root == null) continue;
                // The fields of the program's own classes, down to the first Windows Forms base class.
                for (Type rt = root.GetType(); rt != null && rt.Assembly != typeof(Control).Assembly; rt = rt.BaseType)
                    foreach (FieldInfo f in rt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        Type cmd;
                        if (f.Name.Length < 2 || !char.IsLower(f.Name[0]) || !byName.TryGetValue(f.Name.Substring(1), out cmd))
                            continue;
                        object item = f.GetValue(root);
                        if (item != null) Bind(item, cmd);
                    }
            }
            Update();
        }

        static void Bind(object item, Type commandType)
        {
            if (bindings.Any(b => ReferenceEquals(b.Item, item))) return;
            EventInfo ev = item.GetType().GetEvent("Activate") ?? item.GetType().GetEvent("Click");
            if (ev == null) return;
            var binding = new Binding { Item = item, CommandType = commandType };
            // The handler type is the item's own delegate type; its (sender, e) shape is served by Handler.Run.
            var handler = new Handler(commandType);
            MethodInfo run = typeof(Handler).GetMethod("Run");
            ev.AddEventHandler(item, Delegate.CreateDelegate(ev.EventHandlerType, handler, run));
            bindings.Add(binding);
        }

        class Handler
        {
            readonly Type commandType;
            public Handler(Type t) { commandType = t; }
            public void Run(object sender, EventArgs e) { Commands.Run(commandType, new object[0]); }
        }

        /// <summary>Sets each bound item's Enabled from its command's CanExecute().</summary>
        public static void Update()
        {
            foreach (Binding b in bindings.ToArray())
            {
                PropertyInfo enabled = b.Item.GetType().GetProperty("Enabled");
                if (enabled == null || !enabled.CanWrite) continue;
                bool can;
                try
                {
                    if (b.Probe == null) b.Probe = (Command)Activator.CreateInstance(b.CommandType);
                    can = b.Probe.CanExecute();
                }
                catch (Exception ex)
                {
                    Log.Trace("CanExecute", b.CommandType.Name, ex.Message);
                    can = false;
                }
                try
                {
                    if (!Equals(enabled.GetValue(b.Item, null), can)) enabled.SetValue(b.Item, can, null);
                }
                catch (Exception ex) { Log.Trace("Enabled", b.CommandType.Name, ex.Message); }
            }
        }
    }
}
