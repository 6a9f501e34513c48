// Stand-in for the maker's Cis framework (Cis.Configuration), written from the program's calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Cis.Configuration
{
    /// <summary>
    /// The settings store of one product version: LocalApplicationData\company\product\version\Settings.xml.
    /// Load reads it; Dispose writes every loaded object back.
    /// </summary>
    public class AppSettings : IDisposable
    {
        readonly List<object> loaded = new List<object>();

        public AppSettings(string company, string product, string version)
        {
            Company = company;
            Product = product;
            Version = version;
        }

        public string Company { get; private set; }
        public string Product { get; private set; }
        public string Version { get; private set; }

        /// <summary>The settings folder, ending with a separator.</summary>
        public string Folder
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    Company, Product, Version) + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>Settings.xml holds the first type loaded; any other type has a file of its own name.</summary>
        string FileFor(Type t)
        {
            int i = loaded.FindIndex(o => o.GetType() == t);
            return Folder + (i <= 0 ? "Settings.xml" : t.Name + ".xml");
        }

        public T Load<T>() where T : new()
        {
            object o = loaded.Find(x => x is T);
            if (o != null) return (T)o;
            loaded.Add(null);
            int at = loaded.Count - 1;
            string file = Folder + (at == 0 ? "Settings.xml" : typeof(T).Name + ".xml");
            T value;
            try
            {
                value = File.Exists(file) ? (T)XmlFileSerializer.Deserialize(typeof(T), file) : new T();
            }
            catch (Exception ex)
            {
                Log.Trace("Settings not readable, defaults used:", file, ex.Message);
                value = new T();
            }
            loaded[at] = value;
            return value;
        }

        /// <summary>Writes the loaded settings back.</summary>
        public void Save()
        {
            foreach (object o in loaded)
                if (o != null)
                    XmlFileSerializer.Serialize(o, o.GetType(), IoNames.EnsureFolderExistsForFilename(FileFor(o.GetType())));
        }

        public void Dispose()
        {
            Save();
        }
    }

    /// <summary>Product data of the running program.</summary>
    public static class Globals
    {
        public static AppSettings AppSettings { get; set; }

        static Assembly Entry { get { return Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly(); } }

        static T Attribute<T>() where T : Attribute
        {
            return (T)System.Attribute.GetCustomAttribute(Entry, typeof(T));
        }

        public static string CompanyName
        {
            get
            {
                if (AppSettings != null) return AppSettings.Company;
                var a = Attribute<AssemblyCompanyAttribute>();
                return a != null ? a.Company : "";
            }
        }

        public static string ProductName
        {
            get
            {
                if (AppSettings != null) return AppSettings.Product;
                var a = Attribute<AssemblyProductAttribute>();
                return a != null ? a.Product : Entry.GetName().Name;
            }
        }

        /// <summary>Major.Minor of the program.</summary>
        public static string ProductVersion
        {
            get { Version v = Entry.GetName().Version; return v.Major + "." + v.Minor; }
        }

        public static string ProductTitle { get { return ProductName + " " + ProductVersion; } }

        /// <summary>The folder of the settings file, ending with a separator.</summary>
        public static string SettingsFolder
        {
            get
            {
                if (AppSettings != null) return AppSettings.Folder;
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    CompanyName, ProductName) + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>The user's documents folder of the product, ending with a separator.</summary>
        public static string PersonalFolder
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ProductName)
                    + Path.DirectorySeparatorChar;
            }
        }

        public static void EnableVisualStyles()
        {
            Application.EnableVisualStyles();
            try { Application.SetCompatibleTextRenderingDefault(false); }
            catch (InvalidOperationException) { } // a window already exists
        }
    }
}
