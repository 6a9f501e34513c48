/*
 * Offset tables for structures of layout version 13. Each class turns an ordered field list into
 * byte offsets by calling OffsetCalculator.GetCurrentAndCalcNext once per field, which returns the
 * current position and moves past that field, and then records the total as SizeOf. Nested fields
 * take their size from the OffsetManager, so the sizes of the referenced structures must be
 * available from that manager when SetOffsetsVersion13 runs. Initialize copies each class's static
 * OffsetStructure into _offsetStructureType after the base initialization. Offset_WG_PRG_BITS
 * differs: its properties are bit masks within one byte, not positions.
 */
using System;
using GalleMex.Offset;

namespace GalleMex.Offset.Impl
{
  /// <summary>
  /// <para>ACHTUNG !!! Diese Klasse ist von Code-Generatoren erstellt worden :: ACHTUNG !!!</para>
  /// </summary>
  public class Offset_WH_SP : OffsetBase
  {
    public Offset_WH_SP()
    {
    }
    /// <summary>
    /// Of the three constructors, only this one passes the manager to OffsetBase.
    /// </summary>
    public Offset_WH_SP(OffsetManager manager): base(manager)
    {

    }

    public Offset_WH_SP(OffsetManager manager, UInt32 revision)
    {
    }

    public override void Initialize()
    {
      base.Initialize();
      // Runs after base.Initialize() returns, so the class's static value is what
      // _offsetStructureType holds once Initialize ends.
      _offsetStructureType = OffsetStructure;
    }

    public UInt32 kursWert { get; set; }

    public UInt32 cs { get; set; }

    protected override void SetOffsetsVersion13()
    {
      // With a 4-byte UInt32 and a 2-byte UInt16 laid end to end, kursWert is 0, cs is 4 and
      // SizeOf is 6.
      OffsetCalculator calc = new OffsetCalculator();
      
      kursWert = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

      SizeOf = calc.GetSize();
    }

    /// <summary>
    /// Public, static and writable, so a change affects every instance initialized afterwards but
    /// not those already initialized.
    /// </summary>
    public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
  }


  /// <summary>
  /// Holds bit masks for a one-byte flags value rather than byte offsets.
  /// </summary>
  public class Offset_WG_PRG_BITS : BitOffset<Byte>
    {
      public Offset_WG_PRG_BITS()
      {
      }

      public Offset_WG_PRG_BITS(OffsetManager manager): base(manager)
      {
        
      }
      public Offset_WG_PRG_BITS(OffsetManager manager, UInt32 revision)
      {
      }

      public override void Initialize()
      {
        base.Initialize();
        _offsetStructureType = OffsetStructure;
      }
  
      public UInt32 frei { get; set; }
  
      public UInt32 dirmul { get; set; }
  
      public UInt32 grSumme { get; set; }
  
      public UInt32 preiseingabe { get; set; }
  
      public UInt32 mpluZwang { get; set; }
  
      protected override void SetOffsetsVersion13()
      {
        // frei = 15 covers bits 0 to 3, and dirmul 16, grSumme 32, preiseingabe 64 and mpluZwang
        // 128 are the single bits 4 to 7. The masks do not overlap and together sum to 255, the
        // whole byte.
        frei = 15;
        dirmul = 16;
        grSumme = 32;
        preiseingabe = 64;
        mpluZwang = 128;
        // These flags take exactly one byte.
        SizeOf = 1;
      }

      public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }

  /// <summary>
  /// <para>ACHTUNG !!! Diese Klasse ist von Code-Generatoren erstellt worden :: ACHTUNG !!!</para>
  /// </summary>
  public class Offset_TOUCH_FIWEGLISTE : OffsetBase
  {
    public Offset_TOUCH_FIWEGLISTE()
    {
    }
    /// <summary>
    /// The layout below calls _manager.GetOffsetSize, and this is the constructor that hands the
    /// manager to the base class.
    /// </summary>
    public Offset_TOUCH_FIWEGLISTE(OffsetManager manager): base(manager)
    {

    }

    public Offset_TOUCH_FIWEGLISTE(OffsetManager manager, UInt32 revision)
    {
    }

    public override void Initialize()
    {
      base.Initialize();
      _offsetStructureType = OffsetStructure;
    }

    public UInt32 fiwegAuswahl { get; set; }

    public UInt32 cs { get; set; }

    protected override void SetOffsetsVersion13()
    {
      OffsetCalculator calc = new OffsetCalculator();
      
      // fiwegAuswahl is sized from Offset_TOUCH_FIWEGAUSWAHL together with the extra argument 8,
      // and cs follows whatever span the calculator reserves for it.
      fiwegAuswahl = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_TOUCH_FIWEGAUSWAHL>(), 8);
      cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

      SizeOf = calc.GetSize();
    }

    public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
  }


  /// <summary>
  /// <para>ACHTUNG !!! Diese Klasse ist von Code-Generatoren erstellt worden :: ACHTUNG !!!</para>
  /// </summary>
  public class Offset_RA : OffsetBase
  {
    public Offset_RA()
    {
    }
    public Offset_RA(OffsetManager manager): base(manager)
    {

    }

    public Offset_RA(OffsetManager manager, UInt32 revision)
    {
    }

    public override void Initialize()
    {
      base.Initialize();
      _offsetStructureType = OffsetStructure;
    }

    public UInt32 kaNr { get; set; }

    public UInt32 kaNrFrei { get; set; }

    public UInt32 jourAktPtr { get; set; }

    public UInt32 stoeLiAktPtr { get; set; }

    public UInt32 logBuAktPtr { get; set; }

    public UInt32 jourAktAnfPtr { get; set; }

    public UInt32 jourPollPtr { get; set; }

    public UInt32 tiZiReBerZeit { get; set; }

    public UInt32 logLiAktPtr { get; set; }

    public UInt32 logLiZae { get; set; }

    public UInt32 logLiInf { get; set; }

    public UInt32 datenZeit { get; set; }

    public UInt32 lfdBonNr { get; set; }

    public UInt32 lfdRechNr { get; set; }

    public UInt32 fiSp_berNr { get; set; }

    public UInt32 fiSp_z1Sp { get; set; }

    public UInt32 fiSp_z2Sp { get; set; }

    public UInt32 fiSp_gtSp { get; set; }

    public UInt32 fiSp_cs { get; set; }

    public UInt32 gt31gt { get; set; }

    public UInt32 gt31cs { get; set; }

    public UInt32 bonAlogo { get; set; }

    public UInt32 bonSlogo { get; set; }

    protected override void SetOffsetsVersion13()
    {
      // Fields are laid out in memory order. With 1-, 1- and 4-byte sizes end to end, kaNr is 0,
      // kaNrFrei 1, jourAktPtr 2 and stoeLiAktPtr 6. Inserting or reordering a line shifts every
      // later offset and SizeOf.
      OffsetCalculator calc = new OffsetCalculator();
      
      kaNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
      kaNrFrei = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
      jourAktPtr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      stoeLiAktPtr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      logBuAktPtr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      jourAktAnfPtr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      jourPollPtr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      // Time fields take their width from Offset_ZEIT through the manager, so every offset after
      // this one depends on that structure's size.
      tiZiReBerZeit = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ZEIT>());
      logLiAktPtr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      logLiZae = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      logLiInf = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      datenZeit = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ZEIT>());
      lfdBonNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      lfdRechNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      // The fiSp_ fields form a group that ends with its own fiSp_cs, and gt31gt is likewise
      // followed by gt31cs.
      fiSp_berNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      fiSp_z1Sp = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      fiSp_z2Sp = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      fiSp_gtSp = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      fiSp_cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      // gt31gt passes the extra argument 31 with the UInt32 size, so the span reserved here, and
      // every later offset, depends on how the calculator applies that argument.
      gt31gt = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32(), 31);
      gt31cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      // bonAlogo and bonSlogo both use the Offset_KSTR34 size with the extra argument 8, so the
      // two get identical layouts one after the other.
      bonAlogo = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR34>(), 8);
      bonSlogo = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR34>(), 8);

      SizeOf = calc.GetSize();
    }

    public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
  }


  /// <summary>
  /// <para>ACHTUNG !!! Diese Klasse ist von Code-Generatoren erstellt worden :: ACHTUNG !!!</para>
  /// </summary>
  public class Offset_PR_LISTE : OffsetBase
  {
    public Offset_PR_LISTE()
    {
    }
    public Offset_PR_LISTE(OffsetManager manager): base(manager)
    {

    }

    public Offset_PR_LISTE(OffsetManager manager, UInt32 revision)
    {
    }

    public override void Initialize()
    {
      base.Initialize();
      _offsetStructureType = OffsetStructure;
    }

    public UInt32 total { get; set; }

    public UInt32 posten { get; set; }

    public UInt32 flags { get; set; }

    protected override void SetOffsetsVersion13()
    {
      OffsetCalculator calc = new OffsetCalculator();
      
      // With 4- and 1-byte fields end to end, total is 0, posten 4 and flags 5, and SizeOf is 5
      // plus the Offset_PR_LISTE_FLAGS size.
      total = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      posten = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
      flags = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_PR_LISTE_FLAGS>());

      SizeOf = calc.GetSize();
    }

    /// <summary>
    /// This structure embeds the flags structure and is marked ComplexStructure_Grad_1 rather than
    /// AtomicStructure.
    /// </summary>
    public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
  }


  /// <summary>
  /// <para>ACHTUNG !!! Diese Klasse ist von Code-Generatoren erstellt worden :: ACHTUNG !!!</para>
  /// </summary>
  public class Offset_PE_ZEIT : OffsetBase
  {
    public Offset_PE_ZEIT()
    {
    }
    public Offset_PE_ZEIT(OffsetManager manager): base(manager)
    {

    }

    public Offset_PE_ZEIT(OffsetManager manager, UInt32 revision)
    {
    }

    public override void Initialize()
    {
      base.Initialize();
      _offsetStructureType = OffsetStructure;
    }

    public UInt32 anfPreis2 { get; set; }

    public UInt32 endPreis2 { get; set; }

    public UInt32 anfPreis3 { get; set; }

    public UInt32 endPreis3 { get; set; }

    protected override void SetOffsetsVersion13()
    {
      OffsetCalculator calc = new OffsetCalculator();
      
      // Four UInt16 values at 0, 2, 4 and 6 with no padding give SizeOf 8. Like Offset_WH_SP, this
      // layout has only primitive fields and is marked AtomicStructure.
      anfPreis2 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      endPreis2 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      anfPreis3 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      endPreis3 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

      SizeOf = calc.GetSize();
    }

    public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
  }


  /// <summary>
  /// <para>ACHTUNG !!! Diese Klasse ist von Code-Generatoren erstellt worden :: ACHTUNG !!!</para>
  /// </summary>
  public class Offset_KE_UGR : OffsetBase
  {
    public Offset_KE_UGR()
    {
    }
    public Offset_KE_UGR(OffsetManager manager): base(manager)
    {

    }

    public Offset_KE_UGR(OffsetManager manager, UInt32 revision)
    {
    }

    public override void Initialize()
    {
      base.Initialize();
      _offsetStructureType = OffsetStructure;
    }

    public UInt32 umsGr { get; set; }

    public UInt32 cs { get; set; }

    protected override void SetOffsetsVersion13()
    {
      OffsetCalculator calc = new OffsetCalculator();
      
      // umsGr uses the Offset_BTR_ANZ size with the extra argument 15, and cs sits directly after
      // that span.
      umsGr = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>(), 15);
      cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

      SizeOf = calc.GetSize();
    }

    public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
  }


  /// <summary>
  /// <para>ACHTUNG !!! Diese Klasse ist von Code-Generatoren erstellt worden :: ACHTUNG !!!</para>
  /// </summary>
  public class Offset_KE_ALLG : OffsetBase
  {
    public Offset_KE_ALLG()
    {
    }
    public Offset_KE_ALLG(OffsetManager manager): base(manager)
    {

    }

    public Offset_KE_ALLG(OffsetManager manager, UInt32 revision)
    {
    }

    public override void Initialize()
    {
      base.Initialize();
      _offsetStructureType = OffsetStructure;
    }

    public UInt32 privBerZeit { get; set; }

    public UInt32 kePrg_name { get; set; }

    public UInt32 kePrg_pin { get; set; }

    public UInt32 kePrg_kaBer { get; set; }

    public UInt32 kePrg_pef { get; set; }

    public UInt32 kePrg_af { get; set; }

    public UInt32 kePrg_bits { get; set; }

    public UInt32 kePrg_ppk { get; set; }

    public UInt32 kePrg_rabatt { get; set; }

    public UInt32 kePrg_cs { get; set; }

    public UInt32 park_mpluAnz { get; set; }

    public UInt32 park_mplu { get; set; }

    public UInt32 park_nummer { get; set; }

    public UInt32 boLiAnz { get; set; }

    public UInt32 boLi { get; set; }

    public UInt32 anmeldezeit { get; set; }

    public UInt32 astat { get; set; }

    public UInt32 fiWegTaste { get; set; }

    public UInt32 fehlercode { get; set; }

    public UInt32 bits1 { get; set; }

    public UInt32 bonNr { get; set; }

    public UInt32 bonNrAufr { get; set; }

    public UInt32 lfdBonNr { get; set; }

    public UInt32 lfdRechNr { get; set; }

    public UInt32 tiNr { get; set; }

    public UInt32 bits2 { get; set; }

    public UInt32 tempPosten { get; set; }

    public UInt32 tempTotal { get; set; }

    public UInt32 umsFkt12 { get; set; }

    public UInt32 umsFkt12ges { get; set; }

    public UInt32 umsFkt34ges { get; set; }

    public UInt32 umsFkt5 { get; set; }

    public UInt32 umsges { get; set; }

    public UInt32 whAbrechBtr { get; set; }

    public UInt32 whAbrechNr { get; set; }

    public UInt32 drNr { get; set; }

    public UInt32 ziNr { get; set; }

    public UInt32 bits3 { get; set; }

    public UInt32 rechTeilFaktor { get; set; }

    public UInt32 mltplPrListe { get; set; }

    public UInt32 sollDM { get; set; }

    public UInt32 sollEuro { get; set; }

    public UInt32 gastAnzSep { get; set; }

    protected override void SetOffsetsVersion13()
    {
      OffsetCalculator calc = new OffsetCalculator();
      
      // privBerZeit starts at 0, so kePrg_name begins at the Offset_ZEIT size.
      privBerZeit = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ZEIT>());
      // kePrg_name through kePrg_cs form one group whose cs field comes after all its other
      // members.
      kePrg_name = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR10>());
      kePrg_pin = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      kePrg_kaBer = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KA_BER>());
      kePrg_pef = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_PRG_PEF>());
      kePrg_af = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_PRG_AF>());
      kePrg_bits = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_PRG_BITS>());
      kePrg_ppk = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_PRG_PPK>());
      kePrg_rabatt = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      kePrg_cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      park_mpluAnz = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      // park_mpluAnz comes just before park_mplu (Offset_KE_MPLU with 15), and boLiAnz just before
      // boLi (the same entry type with 11).
      park_mplu = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_MPLU>(), 15);
      park_nummer = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      boLiAnz = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      boLi = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_MPLU>(), 11);
      anmeldezeit = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ZEIT>());
      astat = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_ASTAT>());
      fiWegTaste = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
      fehlercode = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
      bits1 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_BITS1>());
      bonNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      bonNrAufr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      lfdBonNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
      lfdRechNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      tiNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      bits2 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_BITS2>());
      tempPosten = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
      tempTotal = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      // umsFkt12 and umsFkt5 are full Offset_UMSATZ blocks, while umsFkt12ges, umsFkt34ges and
      // umsges are plain UInt32 values placed between and after them.
      umsFkt12 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_UMSATZ>());
      umsFkt12ges = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      umsFkt34ges = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      umsFkt5 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_UMSATZ>());
      umsges = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      whAbrechBtr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      whAbrechNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
      drNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
      ziNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      bits3 = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KE_BITS3>());
      rechTeilFaktor = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
      mltplPrListe = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
      // sollDM and sollEuro take their sizes from two different structures, Offset_FI_WEG_TI and
      // Offset_FI_WEG_EURO.
      sollDM = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_FI_WEG_TI>());
      sollEuro = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_FI_WEG_EURO>());
      gastAnzSep = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

      // SizeOf is the calculator's end position after gastAnzSep, so the record size changes
      // whenever any referenced structure's size changes.
      SizeOf = calc.GetSize();
    }

    public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
  }
}
