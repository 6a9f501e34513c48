/*
 * Exposes the stores kept in World.Settings.WorkstationCredentials as bindable objects.
 * SettingsPresenter builds one SettingsItem per shown credential; each SettingsItem reads and
 * writes its credential directly and holds its INO files as SettingsInoNameItem entries. Property
 * edits reach the credential at once, and the file list is written back as a path array whenever
 * it changes. SettingsConfig copies the credential list out and back for export and import.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;

namespace ObneDex
{
  /// <summary>
  /// The stores ("Filialen") as bindable items. Item i is a view over
  /// World.Settings.WorkstationCredentials[i]; only the first ItemsMaximum credentials are shown,
  /// so lowering the maximum hides stores without losing them.
  /// </summary>
  public class SettingsPresenter
  {
    /// <summary>
    /// Rebuilt by LoadItems, where the item at position i wraps credential i.
    /// </summary>
    private readonly BindingList<SettingsItem> _items = new BindingList<SettingsItem>();

    /// <summary>
    /// Called while the settings are deserialized, so it must not touch World.Settings.
    /// </summary>
    public SettingsPresenter()
    {
    }

    public BindingList<SettingsItem> Items
    {
      get { return _items; }
    }

    /// <summary>
    /// Kept in the settings rather than here, so it is stored with them.
    /// </summary>
    public int ItemsMaximum
    {
      get { return World.Settings.WorkstationMaximum; }
      set { World.Settings.WorkstationMaximum = value; }
    }

    /// <summary>
    /// The highest number of stores the tweaker accepts.
    /// </summary>
    public int ItemsLimit
    {
      get { return 999; }
    }

    /// <summary>
    /// Index of the actual store in the credential list, -1 for none; SettingsItem.IsActual reads
    /// and writes it.
    /// </summary>
    public int ItemsActualIndex
    {
      get { return World.Settings.WorkstationIndex; }
      set { World.Settings.WorkstationIndex = value; }
    }

    /// <summary>
    /// Rebuilds the items; missing credentials up to ItemsMaximum are created with a default name
    /// and address.
    /// </summary>
    public void LoadItems()
    {
      List<WorkstationCredential> credentials = World.Settings.WorkstationCredentials;
      // At least one store is shown, so a stored maximum of 0 or less becomes 1.
      if (ItemsMaximum < 1) ItemsMaximum = 1;
      // Example: maximum 3 with one stored credential adds two, named with strBranch and 2 and 3,
      // each with the default address; the initializer runs before Add, so Count + 1 is the new
      // store's number. An empty list gets WorkstationAddress for its first store.
      while (credentials.Count < ItemsMaximum)
      {
        credentials.Add(new WorkstationCredential
        {
          StoreName = string.Format("{0} {1}", Properties.Resources.strBranch, credentials.Count + 1),
          Address = (credentials.Count == 0) ? World.Settings.WorkstationAddress : ObneDexSettings.GetDefaultWorkstationAddress(),
        });
      }
      // Suspended during the rebuild so bound controls get one reset from ResetBindings instead of
      // an event per cleared or added item.
      _items.RaiseListChangedEvents = false;
      _items.Clear();
      // Credentials past ItemsMaximum stay in the list; they just get no item.
      for (int i = 0; i < ItemsMaximum; i++)
        _items.Add(new SettingsItem(this, i, credentials[i]));
      _items.RaiseListChangedEvents = true;
      _items.ResetBindings();
    }

    public void SaveItems()
    {
      foreach (SettingsItem item in _items)
        SaveItem(item);
    }

    public void SaveItem(SettingsItem item)
    {
      // Every other property writes through to the credential when set, so only the file list
      // needs copying here.
      SaveInoNames(item);
    }

    public void SaveInoNames(SettingsItem item)
    {
      // Replaces the credential's array with the current paths in list order, the same order the
      // actual file index refers to.
      item.Credential.InoNames = item.InoNames.Select(n => n.FullPath).ToArray();
    }
  }

  /// <summary>
  /// One store, with properties for data binding that read and write its credential.
  /// </summary>
  public class SettingsItem : INotifyPropertyChanged
  {
    private readonly SettingsPresenter _owner;
    private readonly int _index;
    private readonly WorkstationCredential _credential;
    private readonly BindingList<SettingsInoNameItem> _inoNames = new BindingList<SettingsInoNameItem>();

    public SettingsItem(SettingsPresenter owner, int index, WorkstationCredential credential)
    {
      _owner = owner;
      _index = index;
      _credential = credential;
      // Filled before the ListChanged handler is attached, so loading the stored paths does not
      // write them straight back.
      if (credential.InoNames != null)
        foreach (string fullPath in credential.InoNames)
          _inoNames.Add(new SettingsInoNameItem(this, fullPath));
      // The file list is written through at once, whoever changes it.
      _inoNames.ListChanged += delegate { _owner.SaveInoNames(this); };
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void RaisePropertyChanged(string name)
    {
      if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    internal WorkstationCredential Credential
    {
      get { return _credential; }
    }

    public int Number
    {
      // The 1-based number shown to the user; the wizard's GetStore maps it back by subtracting
      // one.
      get { return _index + 1; }
    }

    public string StoreName
    {
      get { return _credential.StoreName; }
      set { _credential.StoreName = value; RaisePropertyChanged("StoreName"); }
    }

    public string StoreAddress
    {
      get { return _credential.Address; }
      set { _credential.Address = value; RaisePropertyChanged("StoreAddress"); }
    }

    public string StoreRemark
    {
      get { return _credential.StoreRemark; }
      set { _credential.StoreRemark = value; RaisePropertyChanged("StoreRemark"); }
    }

    public int DongleNumber
    {
      get { return _credential.DongleNumber; }
      set { _credential.DongleNumber = value; RaisePropertyChanged("DongleNumber"); }
    }

    public string DongleNumberString
    {
      get { return (DongleNumber > 0) ? DongleNumber.ToString() : string.Empty; }
      // TryParse leaves 0 for empty or non-numeric text, and 0 displays as empty again.
      set { int number; int.TryParse(value, out number); DongleNumber = number; }
    }

    public DateTime OnlineTestDate
    {
      get { return _credential.OnlineTestDate; }
      // Both names are raised because the string property is derived from this value.
      set { _credential.OnlineTestDate = value; RaisePropertyChanged("OnlineTestDate"); RaisePropertyChanged("OnlineTestDateString"); }
    }

    public string OnlineTestDateString
    {
      // A default DateTime (0 ticks) shows as empty; other dates use the current culture's short
      // date and time pattern.
      get { return (OnlineTestDate.Ticks > 0) ? OnlineTestDate.ToString("g") : string.Empty; }
      // Unparseable text leaves the stored date unchanged.
      set { DateTime date; if (DateTime.TryParse(value, out date)) OnlineTestDate = date; }
    }

    public string OnlineTestStatus
    {
      get { return _credential.OnlineTestStatus; }
      set { _credential.OnlineTestStatus = value; RaisePropertyChanged("OnlineTestStatus"); }
    }

    public bool SyncUsbArchive
    {
      get { return _credential.SyncUsbArchive; }
      set { _credential.SyncUsbArchive = value; RaisePropertyChanged("SyncUsbArchive"); }
    }

    public BindingList<SettingsInoNameItem> InoNames
    {
      get { return _inoNames; }
    }

    public int InoNamesActualIndex
    {
      get { return _credential.InoNamesActualIndex; }
      set { _credential.InoNamesActualIndex = value; RaisePropertyChanged("InoNamesActualIndex"); }
    }

    /// <summary>
    /// The store the user last worked with; setting it makes this store the presenter's actual
    /// one.
    /// </summary>
    public bool IsActual
    {
      get { return _owner.ItemsActualIndex == _index; }
      set
      {
        // Clearing resets the index only when this store was the actual one, so unsetting another
        // store leaves the choice intact.
        if (value) _owner.ItemsActualIndex = _index;
        else if (IsActual) _owner.ItemsActualIndex = -1;
        RaisePropertyChanged("IsActual");
        // The icon depends on IsActual, so its change is announced too.
        RaisePropertyChanged("StoreImage");
      }
    }

    public Image StoreImage
    {
      get { return IsActual ? Properties.Resources.house_16 : Properties.Resources.houses_16; }
    }

    public override string ToString()
    {
      return string.Format("{0} - {1}", StoreName, StoreAddress);
    }
  }

  /// <summary>
  /// One INO file of a store.
  /// </summary>
  public class SettingsInoNameItem
  {
    private readonly SettingsItem _owner;
    private readonly string _fullPath;

    public SettingsInoNameItem(SettingsItem owner, string fullPath)
    {
      _owner = owner;
      _fullPath = fullPath;
    }

    public string FullPath
    {
      get { return _fullPath; }
    }

    public string FileName
    {
      get { return Path.GetFileName(_fullPath); }
    }

    /// <summary>
    /// The store's standard file; setting it moves the store's actual index to this file.
    /// </summary>
    public bool IsActual
    {
      // Compares by position in the owner's list, so the mark follows the index: inserting or
      // removing an earlier file moves it to another file.
      get { return _owner.InoNamesActualIndex == _owner.InoNames.IndexOf(this); }
      // Setting false does nothing; the mark moves only when another file is set.
      set { if (value) _owner.InoNamesActualIndex = _owner.InoNames.IndexOf(this); }
    }

    public Image FileImage
    {
      get { return IsActual ? Properties.Resources.data_table_standard_16 : Properties.Resources.data_table_16; }
    }

    public DateTime GetFileModified()
    {
      // DateTime.MinValue stands for a missing file.
      return File.Exists(_fullPath) ? File.GetLastWriteTime(_fullPath) : DateTime.MinValue;
    }

    public long GetFileSize()
    {
      // A missing file reports 0 bytes, the same as an empty one.
      return File.Exists(_fullPath) ? new FileInfo(_fullPath).Length : 0;
    }

    public override string ToString()
    {
      return _fullPath;
    }
  }

  /// <summary>
  /// A copy of the store settings for export and import.
  /// </summary>
  public class SettingsConfig
  {
    public List<WorkstationCredential> WorkstationCredentials = new List<WorkstationCredential>();

    public void ImportFromCurrent()
    {
      // A new list holding the same credential objects: edits to a credential show in both, but
      // adding or removing stores affects only one list.
      WorkstationCredentials = new List<WorkstationCredential>(World.Settings.WorkstationCredentials);
    }

    public void ExportToCurrent()
    {
      World.Settings.WorkstationCredentials = new List<WorkstationCredential>(WorkstationCredentials);
      // An empty import keeps the old maximum, otherwise every imported store is shown; LoadItems
      // must run afterwards for Items to reflect the new list.
      if (WorkstationCredentials.Count > 0) World.Settings.WorkstationMaximum = WorkstationCredentials.Count;
    }
  }
}
