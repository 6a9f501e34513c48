/*
 * Lays out a SONDER record for version 13 as ten consecutive amount fields, each as large as an
 * Offset_BTR_ANZ, followed by a UInt16 cs. OffsetCalculator places them back to back from offset
 * 0, so SizeOf ends up as ten times the BTR_ANZ size plus the UInt16 size.
 */
using System;

namespace GalleMex.Offset.Impl
{
    public class Offset_SONDER : OffsetBase
    {
        public Offset_SONDER() { }
        public Offset_SONDER(OffsetManager manager) : base(manager) { }
        public Offset_SONDER(OffsetManager manager,uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        /// <summary>
        /// Every instance shares this public static, and Initialize copies it into
        /// _offsetStructureType.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        #region OffsetProperties

        public UInt32 aufschlag
        {
            get;
            set;
        }

        public UInt32 nachlass
        {
            get;
            set;
        }

        public UInt32 einzahl
        {
            get;
            set;
        }

        public UInt32 auszahl
        {
            get;
            set;
        }

        public UInt32 tiEinzahl
        {
            get;
            set;
        }

        public UInt32 tiAuszahl
        {
            get;
            set;
        }

        public UInt32 privat
        {
            get;
            set;
        }

        public UInt32 ah
        {
            get;
            set;
        }

        public UInt32 tischreakt
        {
            get;
            set;
        }

        public UInt32 manrech
        {
            get;
            set;
        }

        public UInt32 cs
        {
            get;
            set;
        }

        #endregion

        #region SetOffsets

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator calc = new OffsetCalculator();
            // Every amount field asks the manager for the same Offset_BTR_ANZ size, so each
            // field's offset is its position times that size. With a 6-byte BTR_ANZ, aufschlag is
            // at 0, nachlass at 6, einzahl at 12 and manrech, the tenth field, at 54.
            this.aufschlag = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            this.nachlass = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            this.einzahl = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            this.auszahl = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            this.tiEinzahl = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            this.tiAuszahl = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            this.privat = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            this.ah = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            this.tischreakt = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            this.manrech = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            // cs follows the last amount field. With a 6-byte BTR_ANZ and a 2-byte UInt16 it sits
            // at 60, and SizeOf is 62.
            this.cs = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            this.SizeOf = calc.GetSize();
        }

        #endregion
    }
}
