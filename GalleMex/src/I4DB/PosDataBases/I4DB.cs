/*
 * Typed views over DBRecord rows for two tables. Each property forwards to GetValue or SetValue
 * with a fixed field name and casts the returned object to its own type. KvPrgDBRecord holds a
 * number, fifteen pairs of attribute byte and text, and a Cs value; AplPrgDBRecord holds a number,
 * two level bytes and an AktiveEbenen word. Because the getters unbox, a stored value must have
 * exactly the property's type. A boxed Int32 under a UInt32 property, or a null under a value-type
 * property, throws on read, while a null text comes back as null.
 */
using System;
using GalleMex.Accessor.Impl;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

/*
 * Datenbank Strukturen
 * --------------------
 * 
 * Tabelle: KV_PRG
 * ---------------
 * 15 Kopf- Fusszeilen
 * 
 */
namespace GalleMex.I4DB.PosDataBases
{
  /// <summary>
  /// Row of the KV_PRG table. Each name string is the only link between a property and its stored
  /// field, so renaming a property leaves the field alone, but editing the string changes which
  /// field is read and written.
  /// </summary>
  public sealed class KvPrgDBRecord : DBRecord
  {
    /// <summary>
    /// Nr is typed UInt32 here but Byte in AplPrgDBRecord, so the two records use the same key with
    /// different value types.
    /// </summary>
    public UInt32 Nr
    {
      get
      {
        return (UInt32)GetValue("Nr");
      }
      set
      {
        // The setter passes a UInt32, so a value set here has the type the getter unboxes to,
        // unless SetValue converts it.
        SetValue("Nr", value);
      }
    }
    /// <summary>
    /// Attribute and text properties come in numbered pairs, Attr1/Text1 through Attr15/Text15,
    /// fifteen lines in all, matching the count in the header comment above.
    /// </summary>
    public Byte Attr1
    {
      get
      {
        return (Byte)GetValue("Attr1");
      }
      set
      {
        SetValue("Attr1", value);
      }
    }
    public String Text1
    {
      get
      {
        // Casting a null object to String gives null rather than throwing, unlike the Byte and
        // UInt32 getters.
        return (String)GetValue("Text1");
      }
      set
      {
        SetValue("Text1", value);
      }
    }
    public Byte Attr2
    {
      get
      {
        return (Byte)GetValue("Attr2");
      }
      set
      {
        SetValue("Attr2", value);
      }
    }
    public String Text2
    {
      get
      {
        return (String)GetValue("Text2");
      }
      set
      {
        SetValue("Text2", value);
      }
    }
    public Byte Attr3
    {
      get
      {
        return (Byte)GetValue("Attr3");
      }
      set
      {
        SetValue("Attr3", value);
      }
    }
    public String Text3
    {
      get
      {
        return (String)GetValue("Text3");
      }
      set
      {
        SetValue("Text3", value);
      }
    }
    public Byte Attr4
    {
      get
      {
        return (Byte)GetValue("Attr4");
      }
      set
      {
        SetValue("Attr4", value);
      }
    }
    public String Text4
    {
      get
      {
        return (String)GetValue("Text4");
      }
      set
      {
        SetValue("Text4", value);
      }
    }
    public Byte Attr5
    {
      get
      {
        return (Byte)GetValue("Attr5");
      }
      set
      {
        SetValue("Attr5", value);
      }
    }
    public String Text5
    {
      get
      {
        return (String)GetValue("Text5");
      }
      set
      {
        SetValue("Text5", value);
      }
    }
    public Byte Attr6
    {
      get
      {
        return (Byte)GetValue("Attr6");
      }
      set
      {
        SetValue("Attr6", value);
      }
    }
    public String Text6
    {
      get
      {
        return (String)GetValue("Text6");
      }
      set
      {
        SetValue("Text6", value);
      }
    }
    public Byte Attr7
    {
      get
      {
        return (Byte)GetValue("Attr7");
      }
      set
      {
        SetValue("Attr7", value);
      }
    }
    public String Text7
    {
      get
      {
        return (String)GetValue("Text7");
      }
      set
      {
        SetValue("Text7", value);
      }
    }
    public Byte Attr8
    {
      get
      {
        return (Byte)GetValue("Attr8");
      }
      set
      {
        SetValue("Attr8", value);
      }
    }
    public String Text8
    {
      get
      {
        return (String)GetValue("Text8");
      }
      set
      {
        SetValue("Text8", value);
      }
    }
    public Byte Attr9
    {
      get
      {
        return (Byte)GetValue("Attr9");
      }
      set
      {
        SetValue("Attr9", value);
      }
    }
    public String Text9
    {
      get
      {
        return (String)GetValue("Text9");
      }
      set
      {
        SetValue("Text9", value);
      }
    }
    public Byte Attr10
    {
      get
      {
        return (Byte)GetValue("Attr10");
      }
      set
      {
        SetValue("Attr10", value);
      }
    }
    public String Text10
    {
      get
      {
        return (String)GetValue("Text10");
      }
      set
      {
        SetValue("Text10", value);
      }
    }
    public Byte Attr11
    {
      get
      {
        return (Byte)GetValue("Attr11");
      }
      set
      {
        SetValue("Attr11", value);
      }
    }
    public String Text11
    {
      get
      {
        return (String)GetValue("Text11");
      }
      set
      {
        SetValue("Text11", value);
      }
    }
    public Byte Attr12
    {
      get
      {
        return (Byte)GetValue("Attr12");
      }
      set
      {
        SetValue("Attr12", value);
      }
    }
    public String Text12
    {
      get
      {
        return (String)GetValue("Text12");
      }
      set
      {
        SetValue("Text12", value);
      }
    }
    public Byte Attr13
    {
      get
      {
        return (Byte)GetValue("Attr13");
      }
      set
      {
        SetValue("Attr13", value);
      }
    }
    public String Text13
    {
      get
      {
        return (String)GetValue("Text13");
      }
      set
      {
        SetValue("Text13", value);
      }
    }
    public Byte Attr14
    {
      get
      {
        return (Byte)GetValue("Attr14");
      }
      set
      {
        SetValue("Attr14", value);
      }
    }
    public String Text14
    {
      get
      {
        return (String)GetValue("Text14");
      }
      set
      {
        SetValue("Text14", value);
      }
    }
    public Byte Attr15
    {
      get
      {
        return (Byte)GetValue("Attr15");
      }
      set
      {
        SetValue("Attr15", value);
      }
    }
    public String Text15
    {
      get
      {
        return (String)GetValue("Text15");
      }
      set
      {
        SetValue("Text15", value);
      }
    }
    /// <summary>
    /// Cs is held as a UInt16 next to the text lines; this class only stores and returns it.
    /// </summary>
    public UInt16 Cs
    {
      get
      {
        return (UInt16)GetValue("Cs");
      }
      set
      {
        SetValue("Cs", value);
      }
    }

    /// <summary>
    /// 
    ///Abgeleitet von DBRecord.
    /// </summary>
    public KvPrgDBRecord() : base()
    { }
  }

  /// <summary>
  /// Row with four fields. Its Nr is a Byte, so a value stored under "Nr" as any other integer type
  /// fails this getter's unboxing.
  /// </summary>
  public sealed class AplPrgDBRecord : DBRecord
  {
    public Byte Nr
    {
      get
      {
        return (Byte)GetValue("Nr");
      }
      set
      {
        SetValue("Nr", value);
      }
    }
    public Byte BedStEbeneAktiv
    {
      get
      {
        return (Byte)GetValue("BedStEbeneAktiv");
      }
      set
      {
        SetValue("BedStEbeneAktiv", value);
      }
    }
    public Byte StartEbeneApl
    {
      get
      {
        return (Byte)GetValue("StartEbeneApl");
      }
      set
      {
        SetValue("StartEbeneApl", value);
      }
    }
    /// <summary>
    /// AktiveEbenen is read as a 32-bit UInt32, unlike the Byte fields before it, and must be
    /// stored with that exact type.
    /// </summary>
    public UInt32 AktiveEbenen
    {
      get
      {
        return (UInt32)GetValue("AktiveEbenen");
      }
      set
      {
        SetValue("AktiveEbenen", value);
      }
    }

    /// <summary>
    /// 
    ///Abgeleitet von DBRecord.
    /// </summary>
    public AplPrgDBRecord()
      : base()
    { }
  }
}
