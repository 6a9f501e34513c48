/*
 * Upgrades a converted buffer set from format 2.0 to 2.1 through hooks named for their stage.
 * Before init it enlarges the flash; during init it wires up the MemNewTouchF area; after init it
 * sets defaults. At last it copies extra files and raises the table header versions.
 */
using System;
using System.Collections.Generic;
using GalleMex.Accessor;
using Cis;

namespace GalleMex.InoCovert.Converter
{
    internal class Convert_2_0_To_2_1 : ConverterBase
    {
        public Convert_2_0_To_2_1(InoConverter converter)
            : base(converter)
        { }

        public override void ChangesBeforeInit()
        {
            // Appends 1024 zero bytes to the flash copy, then makes MemNewTouchF the
            // OffsetManager's EndOfFlash.
            byte[] newFlash = new byte[Converter.flash.Length + 1024];
            Converter.flash.CopyTo(newFlash, 0);
            Converter.flash = newFlash;

            Converter._newAccessors.OffsetManager.EndOfFlash = typeof(GalleMex.Exchange.Accessors.Impl._2_1.MemNewTouchF);
        }

        public override void ChangesNeededOnInit(DataAccessor accessor)
        {
            // Acts only for the MemNewTouchF accessor: moves MemFa.endFPtr on by the size of an
            // Offset_FA_EX block and stores that accessor's Ptr in MemFaEx.newTouchPtr.
            if (accessor.GetType() == typeof(GalleMex.Exchange.Accessors.Impl._2_1.MemNewTouchF))
            {
                Converter._newAccessors.MemFa.endFPtr += Converter._newAccessors.OffsetManager.GetOffsetSize<GalleMex.Exchange.Offsets.Impl._2_1.Offset_FA_EX>(); 
                Converter._newAccessors.MemFaEx.newTouchPtr = (uint)Converter._newAccessors.MemNewTouchF.Ptr;
            }

        }

        public override void ChangesAfterInit()
        {
            Log.Trace("2.0 to 2.1");

            //set defaults
            Converter._newAccessors.MemFaEx.touchGesamtAnz = 20;
            Converter._newAccessors.MemFaEx.newTouchAnz = 0;

            // The bits are changed on a local and assigned back, so the new values go through the
            // exPrgSp setter.
            var exPrgBits = Converter._newAccessors.MemFaEx.exPrgSp;
            exPrgBits[Converter._newAccessors.OffsetManager.GetOffsetItem<GalleMex.Exchange.Offsets.Impl._2_1.Offset_EX_PRG_SP>().mitExtTouch] = false;
            exPrgBits[Converter._newAccessors.OffsetManager.GetOffsetItem<GalleMex.Exchange.Offsets.Impl._2_1.Offset_EX_PRG_SP>().grosseSchrift] = false;
            exPrgBits[Converter._newAccessors.OffsetManager.GetOffsetItem<GalleMex.Exchange.Offsets.Impl._2_1.Offset_EX_PRG_SP>().hasOldTouch] = true;
            Converter._newAccessors.MemFaEx.exPrgSp = exPrgBits;
        }

        public override void CopyFileToInoAtLast()
        {
            EmbeddedFileProvider.Copy_tKeysFilesToIno(Converter._cToken.TempFileName);
        }

        public override void MakeFileChangesAtLast()
        {
            // Both program tables are marked with header version 17 in the archive.
            Converter._cToken.ArchiveEntry.DBProvider.AplPrgTable.Header.Version = 17;
            Converter._cToken.ArchiveEntry.DBProvider.KePrgTable.Header.Version = 17;
        }
    }
}
