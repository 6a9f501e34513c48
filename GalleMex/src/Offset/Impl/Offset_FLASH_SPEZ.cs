/*
 * Computes the byte offset of each FLASH_SPEZ field by running a calculator through the fields in
 * order, then stores the total as SizeOf. Nested field sizes come from the OffsetManager for the
 * referenced offset types, and simple fields use byte or UInt16 sizes. Initialize sets the
 * structure type to ComplexStructure_Grad_1 through the shared static field.
 */
using System.Linq;
using GalleMex.Offset;

namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// Offsets for Struct FLASH_SPEZ
    /// 
    /// from INCLUDE/USTRCT.H
    /// 
    /// </summary>
    public class Offset_FLASH_SPEZ : OffsetBase
    {
        /// <summary>
        /// This is a static field shared by all instances, and Initialize copies it into each
        /// instance.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        #region Constructors
        public Offset_FLASH_SPEZ() : base() { }
        public Offset_FLASH_SPEZ(OffsetManager manager) : base(manager) { }
        /// <summary>
        /// This constructor passes neither manager nor revision on, so the parameterless base
        /// constructor runs instead.
        /// </summary>
        public Offset_FLASH_SPEZ(OffsetManager manager, uint revision) { }
        #endregion

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #region Properties
        public uint erwAuswRechDrucker { get; set; }
        public uint kaFo1 { get; set; }
        public uint kaFo2 { get; set; }
        public uint kaFo3 { get; set; }
        public uint kaText { get; set; }
        public uint startTiplan { get; set; }
        public uint gastRchPrSel { get; set; }
        public uint gastRchBprNr { get; set; }
        public uint gastRchGcpNr { get; set; }
        public uint gastZrchPrSel { get; set; }
        public uint gastZrchBprNr { get; set; }
        public uint gastZrchGcpNr { get; set; }
        public uint fiPrNr { get; set; }
        public uint x_jPrNr { get; set; }
        public uint gastRchAwPrNr { get; set; }
        public uint aufrAuswPrNr { get; set; }
        public uint keschlTyp { get; set; }
        public uint keSchlTabX { get; set; }
        public uint keSchlTabZ { get; set; }
        public uint keSchlTabP { get; set; }
        public uint keSchlTabZ2 { get; set; }
        public uint keSchlTabS { get; set; }
        public uint frei { get; set; }
        public uint tasTabR { get; set; }
        public uint tasTabE { get; set; }
        public uint tasTabP { get; set; }
        public uint ipAdr_nr { get; set; }
        public uint ipAdr_frei { get; set; }
        public uint saZuordTab { get; set; }
        public uint eftTyp { get; set; }
        public uint gktTyp { get; set; }
        public uint zvtTyp { get; set; }
        public uint handyTyp { get; set; }
        public uint scannerTyp { get; set; }
        public uint kartenleserTyp { get; set; }
        public uint waageTyp { get; set; }
        /// <summary> NEU SEIT 1_5 </summary>
        public uint topDispTyp { get; set; }
        /// <summary> neu seit 1_7 </summary>
        public uint saBaudKreditNr { get; set; }
        #endregion

        #region Protected Methods
        /// <summary>
        ///         Size will be calculated
        /// 
        /// </summary>
        protected override void SetOffsetsVersion13()
        {
            // Each field takes the value returned for it while its size is passed in, so the order
            // of these calls defines the layout. Reordering them moves every later field.
            OffsetCalculator offset = new OffsetCalculator();

            // The sizes of nested structures come from _manager, so these offsets depend on how
            // the manager sizes Offset_AUSWEICH_DRUCKER, Offset_KA_HARD_FO_1 and the others.
            erwAuswRechDrucker = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_AUSWEICH_DRUCKER>());
            kaFo1 = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KA_HARD_FO_1>());
            kaFo2 = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KA_HARD_FO_2>());
            kaFo3 = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KA_HARD_FO_3>());
            kaText = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR10>());
            startTiplan = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

            gastRchPrSel = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            gastRchBprNr = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCK>());
            gastRchGcpNr = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCK>());
            gastZrchPrSel = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            gastZrchBprNr = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCK>());
            gastZrchGcpNr = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCK>());
            fiPrNr = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            x_jPrNr = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            gastRchAwPrNr = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCK>());
            aufrAuswPrNr = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCK>());
            keschlTyp = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            keSchlTabX = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            keSchlTabZ = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            keSchlTabP = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            keSchlTabZ2 = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            keSchlTabS = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            frei = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            // The three tables pass the same entry size and the same second argument, so they take
            // equal spans one after another.
            tasTabR = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_EINTRAG>(),130);
            tasTabE = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_EINTRAG>(),130);
            tasTabP = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_EINTRAG>(),130);

            // A second argument is also passed here with a byte size, followed by a single UInt16
            // field.
            ipAdr_nr = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(),4);
            ipAdr_frei = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

            saZuordTab = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(),8);

            eftTyp = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            gktTyp = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            zvtTyp = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            handyTyp = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            scannerTyp = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            kartenleserTyp = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            waageTyp = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

            // Fields marked as new since 1_5 and 1_7 are still laid out in this method, after
            // waageTyp.
            topDispTyp = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            saBaudKreditNr = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

            // The total is read after the last field, so a field added below this line would not
            // be counted in SizeOf.
            SizeOf = offset.GetSize();
        }
        #endregion
    }
}
