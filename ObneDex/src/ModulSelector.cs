using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalleMex;
using ObneDex.Cmd;
using ObneDex.Settings;

namespace ObneDex
{
  /// <summary>
  /// The modules of the navigator. ReportGenerator is the Reports pane under the name the report
  /// pages use.
  /// </summary>
  public enum ObneDexModuls
  {
    Reports,
    Settings,
    Web,
    ReportGenerator = Reports,
  }

  /// <summary>
  /// The module navigator inside the NavigatorBar: one pane per module, shown one at a time, and a
  /// button per filled pane below. The panes are filled by the module entries that
  /// InitializeModules creates.
  /// </summary>
  public class ModulSelector : UserControl
  {
    #region Fields

    private readonly Label _title = new Label();
    private readonly Panel _content = new Panel();
    private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel();
    private readonly Dictionary<ObneDexModuls, Panel> _panes = new Dictionary<ObneDexModuls, Panel>();
    private readonly Dictionary<ObneDexModuls, Button> _paneButtons = new Dictionary<ObneDexModuls, Button>();
    private readonly Dictionary<ObneDexModuls, Cis.AssemblyEntry> _entries = new Dictionary<ObneDexModuls, Cis.AssemblyEntry>();
    private readonly List<ObneDexModuls> _panesOfEntryInCreation = new List<ObneDexModuls>();
    private ModSettingsMenu _settingsMenu;
    private ObneDexModuls _selectedModul = ObneDexModuls.Reports;

    #endregion Fields

    #region Constructors

    public ModulSelector()
    {
      _title.Dock = DockStyle.Top;
      _title.Height = 24;
      _title.TextAlign = ContentAlignment.MiddleLeft;
      _title.Font = new Font(Font, FontStyle.Bold);
      _title.BackColor = SystemColors.ActiveCaption;
      _title.ForeColor = SystemColors.ActiveCaptionText;
      _content.Dock = DockStyle.Fill;
      _buttons.Dock = DockStyle.Bottom;
      _buttons.FlowDirection = FlowDirection.TopDown;
      _buttons.WrapContents = false;
      _buttons.AutoSize = true;
      _buttons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      Controls.Add(_content);
      Controls.Add(_buttons);
      Controls.Add(_title);
    }

    #endregion Constructors

    #region Properties

    public ObneDexModuls SelectedModul
    {
      get { return _selectedModul; }
    }

    public ModSettingsMenu SettingsMenu
    {
      get { return _settingsMenu; }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Puts the store tree into the Settings pane, then loads every module assembly beside the
    /// program (ObneDex.*.dll) and creates its Cis.AssemblyEntry classes, which fill their panes.
    /// A module that fails to load is only logged.
    /// </summary>
    public void InitializeModules()
    {
      if (_settingsMenu == null)
      {
        _settingsMenu = new ModSettingsMenu();
        AddToPane(ObneDexModuls.Settings, _settingsMenu);
      }

      string folder = Path.GetDirectoryName(typeof(ModulSelector).Assembly.Location);
      foreach (string file in Directory.GetFiles(folder, "ObneDex.*.dll").OrderBy(f => f))
      {
        try
        {
          Assembly assembly = LoadModuleAssembly(file);
          foreach (Type type in assembly.GetTypes().Where(t => typeof(Cis.AssemblyEntry).IsAssignableFrom(t) && !t.IsAbstract))
          {
            if (_entries.Values.Any(e => e.GetType() == type))
              continue;
            _panesOfEntryInCreation.Clear();
            Cis.AssemblyEntry entry = (Cis.AssemblyEntry)Activator.CreateInstance(type);
            foreach (ObneDexModuls modul in _panesOfEntryInCreation)
              _entries[modul] = entry;
            _panesOfEntryInCreation.Clear();
            Cis.Log.Trace("Module", type.FullName);
          }
        }
        catch (Exception exc)
        {
          while (exc is TargetInvocationException && exc.InnerException != null) exc = exc.InnerException;
          Cis.Log.Trace("Module", file, exc);
        }
      }
    }

    /// <summary>
    /// An assembly that is already loaded (for example by a test) is used as it is.
    /// </summary>
    private static Assembly LoadModuleAssembly(string file)
    {
      string name = AssemblyName.GetAssemblyName(file).Name;
      Assembly loaded = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name);
      return loaded ?? Assembly.LoadFrom(file);
    }

    private Panel GetPane(ObneDexModuls modul)
    {
      Panel pane;
      if (!_panes.TryGetValue(modul, out pane))
      {
        pane = new Panel();
        pane.Dock = DockStyle.Fill;
        pane.Visible = false;
        _panes.Add(modul, pane);
        _content.Controls.Add(pane);

        Button button = new Button();
        button.Text = GetModulText(modul);
        button.Width = 180;
        button.Height = 28;
        button.TextAlign = ContentAlignment.MiddleLeft;
        button.Click += delegate
        {
          SelectPane(modul);
          ActivateSelectedModul(null);
        };
        _paneButtons.Add(modul, button);
        _buttons.Controls.Add(button);
      }
      return pane;
    }

    private static string GetModulText(ObneDexModuls modul)
    {
      switch (modul)
      {
        case ObneDexModuls.Reports:
          return "Berichte";
        case ObneDexModuls.Settings:
          return "Einstellungen";
        default:
          return modul.ToString();
      }
    }

    /// <summary>
    /// Places a module's control in its pane; the pane is created on first use.
    /// </summary>
    public void AddToPane(ObneDexModuls modul, Control content)
    {
      Panel pane = GetPane(modul);
      content.Dock = DockStyle.Fill;
      pane.Controls.Add(content);
      if (!_panesOfEntryInCreation.Contains(modul))
        _panesOfEntryInCreation.Add(modul);
      if (pane.Visible == false && _panes.Values.All(p => !p.Visible))
        SelectPane(modul);
    }

    /// <summary>
    /// Shows the pane of the module and hides the others. It does not activate the module, so a
    /// module's view may call it while it is being activated.
    /// </summary>
    public void SelectPane(ObneDexModuls modul)
    {
      Panel pane = GetPane(modul);
      _selectedModul = modul;
      foreach (KeyValuePair<ObneDexModuls, Panel> p in _panes)
        p.Value.Visible = (p.Key == modul);
      foreach (KeyValuePair<ObneDexModuls, Button> b in _paneButtons)
      {
        b.Value.Font = new Font(Font, (b.Key == modul) ? FontStyle.Bold : FontStyle.Regular);
        b.Value.Visible = _panes[b.Key].Controls.Count > 0;
      }
      _title.Text = GetModulText(modul);
      pane.BringToFront();
    }

    public void ActivateSelectedModul(object[] args)
    {
      ActivateModul(_selectedModul, args);
    }

    /// <summary>
    /// Brings a module's work to the front: the settings view for Settings, the register's web
    /// interface (the Uri argument) for Web, and the module entry's ActivateModule otherwise.
    /// </summary>
    public void ActivateModul(ObneDexModuls modul, object[] args)
    {
      try
      {
        switch (modul)
        {
          case ObneDexModuls.Settings:
            if (_settingsMenu != null)
              _settingsMenu.ShowView();
            break;
          case ObneDexModuls.Web:
            if (args != null && args.Length > 0 && args[0] != null)
              Process.Start(args[0].ToString());
            break;
          default:
            Cis.AssemblyEntry entry;
            if (_entries.TryGetValue(modul, out entry))
              entry.ActivateModule(args ?? new object[0]);
            break;
        }
      }
      catch (Exception exc)
      {
        Cis.Log.Exception(exc);
      }
    }

    /// <summary>
    /// The configurator's views are not part of this program: the command's file (an opened,
    /// received or new INO) is loaded into World.DataModel, where the other modules find it, and
    /// recorded as the last used file.
    /// </summary>
    public void ActivateConfigurator(Cis.Command command)
    {
      string fileName = null;
      string template = null;
      if (command is FileOpenIno)
        fileName = ((FileOpenIno)command).OpenFileDialog.FileName;
      else if (command is XferCommand)
        fileName = ((XferCommand)command).FileName;
      else if (command is FileNewIno && ((FileNewIno)command).NewFileDialog != null)
        template = ((FileNewIno)command).NewFileDialog.selectedFileName;

      if (string.IsNullOrEmpty(fileName) && string.IsNullOrEmpty(template))
      {
        Cis.Log.Trace("ActivateConfigurator", command);
        return;
      }

      DataArchive archive = new DataArchive();
      if (template != null)
      {
        archive.NewFile(World.Settings.TempDataPath, template);
      }
      else
      {
        fileName = Path.GetFullPath(fileName);
        if (!archive.LoadFile(fileName, World.Settings.TempDataPath))
          return;
        World.Settings.LastInoFile = fileName;
        World.View.UpdateRecentlyUsedFiles();
      }
      World.DataModel.DataArchives.RemoveAll(a => a.HasData && fileName != null && fileName.Equals(a.DataEntry.FileName));
      World.DataModel.DataArchives.Add(archive);
      Cis.Log.Status(fileName ?? template);
      Cis.Log.Trace("ActivateConfigurator", fileName ?? template);
    }

    #endregion Methods
  }
}
