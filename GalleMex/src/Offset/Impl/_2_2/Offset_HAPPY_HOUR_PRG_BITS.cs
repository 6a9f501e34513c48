using System;

using GalleMex.Accessor;

namespace GalleMex.Offset.Impl._2_2
{
  /// <summary>
  /// Offset_HAPPY_HOUR_PRG_BITS verwaltet Offset beim lesen und schreiben von Datensätzen
  /// </summary>
  public class Offset_HAPPY_HOUR_PRG_BITS : BitOffset<byte>
  {
    /// <summary>
    /// Initialisert die Klasse Offset_HAPPY_HOUR_PRG_BITS
    /// </summary>
    public Offset_HAPPY_HOUR_PRG_BITS()
      : base()
    {
    }
    
    /// <summary>
    /// Initialisert die Klasse Offset_HAPPY_HOUR_PRG_BITS
    /// </summary>
    /// <param name="manager">Der zuständige OffsetManager</param>
    public Offset_HAPPY_HOUR_PRG_BITS(OffsetManager manager)
      : base(manager)
    {
    }
    
    /// <summary>
    /// Initialisert die Klasse Offset_HAPPY_HOUR_PRG_BITS
    /// </summary>
    /// <param name="manager">Der zuständige OffsetManager</param>
    /// <param name="revision">Legt die zu verwendende Revision fest</param>
     public Offset_HAPPY_HOUR_PRG_BITS(OffsetManager manager, UInt32 revision)
       : base()
    {
    }

    /// <summary>
    /// Methode holt alle Offsets
    /// </summary>
    public override void Initialize()
    {
      base.Initialize();
      
      // The structure type is stored for the OffsetManager when Initialize runs. The base
      // initialization runs first.
      _offsetStructureType = OffsetStructure;
    }

    /// <summary>
    /// This is a single static field shared by every instance of the class.
    /// </summary>
    public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

    public UInt32 active {get; set;}
    
    /// <summary>
    /// Offsets selektieren (höchstens eine)
    /// </summary>
    protected override void SetOffsetsVersion22()
    {
      // The active flag is bit 7 of the byte, mask 128, and the whole bit structure occupies one
      // byte.
      active = 128;
      SizeOf = 1;
    }
  }
}
