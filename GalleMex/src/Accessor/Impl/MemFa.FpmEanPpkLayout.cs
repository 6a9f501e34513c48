/*
 * Gives typed access to fixed-width unsigned integer fields of one record held in a byte buffer,
 * as part of the partial MemFa accessor class. For every field, the code finds the byte address by
 * adding the field's offset to CurrentOffset. That offset comes from the Offset_FA layout, fetched
 * through GetOffset. BufferConverter then reads or writes the value at that address, always with
 * the flag true. Each field also has a CopyCurrent method that copies its raw bytes from the
 * current record of another MemFa. Setters and copies store their result in the shared
 * CurrentModified value. Fields whose names end in Ptr are four bytes wide; all the others are
 * two.
 */
using System;
using GalleMex.Offset.Impl;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// Type :MemFa
    ///
    /// </summary>
    public sealed partial class MemFa : DataAccessor
    {
        #region PROPERTY fp

        /// <summary>
        /// Type :ofTpluBme
        ///
        /// </summary>
        public void ofTpluBme_CopyCurrent(MemFa src)
        {
            // The copy runs only when both sides report the field as present. Every MemFa answers
            // false for ofTpluBme_IsNull, so any non-null src passes. A null src throws
            // NullReferenceException here, when its property is read.
            if (!ofTpluBme_IsNull && !src.ofTpluBme_IsNull)
            {
                // The destination is this record's CurrentOffset plus the field offset. The source
                // is worked out the same way from src's own CurrentOffset and layout, so the two
                // records may sit at different positions or in different buffers. Both sizes (2
                // and 2) go to Copy. Its result replaces CurrentModified.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofTpluBme_Offset, src.Buffer, src.CurrentOffset + src.ofTpluBme_Offset, ofTpluBme_Size, src.ofTpluBme_Size);
            }
        }

        /// <summary>
        /// Constant false, so the field always counts as present and the guards in the value
        /// accessor below never throw.
        /// </summary>
        public Boolean ofTpluBme_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The offset is relative to the start of the current record, not to the start of Buffer.
        /// For example, with CurrentOffset 200 and a layout offset of 12, the value sits at bytes
        /// 212 and 213. The layout member is cast to Int32 before the addition.
        /// </summary>
        public Int32 ofTpluBme_Offset
        {
            get
            {
                return (Int32)GetOffset<Offset_FA>().ofTpluBme;
            }
        }

        /// <summary>
        /// The width in bytes matches the UInt16 read and written below. CopyCurrent passes this
        /// value as both the destination size and the source size.
        /// </summary>
        public Int32 ofTpluBme_Size
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// Exposes the two bytes at CurrentOffset + ofTpluBme_Offset as a UInt16. Both directions
        /// go through BufferConverter with the same true flag, so whatever the getter reads follows
        /// the same convention the setter wrote with.
        /// </summary>
        public UInt16 ofTpluBme
        {
            get
            {
                if (ofTpluBme_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofTpluBme_IsNull");
                // Reading only converts bytes and leaves CurrentModified as it was.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluBme_Offset, true);
            }
            set
            {
                if (ofTpluBme_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofTpluBme_IsNull");
                // The setter assigns CurrentModified the return value of SetUInt16. This replaces
                // the value left by any earlier write or copy rather than combining with it.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluBme_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :ofTpluBit
        ///
        /// </summary>
        public void ofTpluBit_CopyCurrent(MemFa src)
        {
            // Both sides must report ofTpluBit as present. Since ofTpluBit_IsNull is false for
            // every MemFa, the copy goes ahead for any non-null src.
            if (!ofTpluBit_IsNull && !src.ofTpluBit_IsNull)
            {
                // Copies raw bytes. No UInt16 conversion happens, and the true flag used by the
                // accessors plays no part in the copy.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofTpluBit_Offset, src.Buffer, src.CurrentOffset + src.ofTpluBit_Offset, ofTpluBit_Size, src.ofTpluBit_Size);
            }
        }

        /// <summary>
        /// Constant false: ofTpluBit has no absent state in this layout.
        /// </summary>
        public Boolean ofTpluBit_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The offset is looked up on every access rather than cached, so it follows whatever
        /// layout GetOffset returns at the moment of the call.
        /// </summary>
        public Int32 ofTpluBit_Offset
        {
            get
            {
                return (Int32)GetOffset<Offset_FA>().ofTpluBit;
            }
        }

        /// <summary>
        /// Two bytes. With CurrentOffset 40 and a layout offset of 6, ofTpluBit covers bytes 46 and
        /// 47.
        /// </summary>
        public Int32 ofTpluBit_Size
        {
            get
            {
                return 2;
            }
        }

        public UInt16 ofTpluBit
        {
            get
            {
                if (ofTpluBit_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofTpluBit_IsNull");
                // The address is recomputed on each call. Moving CurrentOffset to another record
                // makes this same property read that record's ofTpluBit.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluBit_Offset, true);
            }
            set
            {
                if (ofTpluBit_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofTpluBit_IsNull");
                // Writes two bytes in place inside Buffer. The result of SetUInt16 becomes the new
                // CurrentModified.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluBit_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :ofTpluCs
        ///
        /// </summary>
        public void ofTpluCs_CopyCurrent(MemFa src)
        {
            // The copy is skipped only if either side reports ofTpluCs as absent, which this class
            // never does.
            if (!ofTpluCs_IsNull && !src.ofTpluCs_IsNull)
            {
                // Source and destination offsets each come from their own accessor's GetOffset. If
                // both accessors use the same layout and CurrentOffset, the copy reads and writes
                // the same bytes.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofTpluCs_Offset, src.Buffer, src.CurrentOffset + src.ofTpluCs_Offset, ofTpluCs_Size, src.ofTpluCs_Size);
            }
        }

        public Boolean ofTpluCs_IsNull
        {
            get
            {
                // Constant false, so neither the copy nor the value accessor is ever blocked for
                // ofTpluCs.
                return false;
            }
        }

        public Int32 ofTpluCs_Offset
        {
            get
            {
                // Layout lookup for ofTpluCs. The cast to Int32 keeps the addition with
                // CurrentOffset in Int32 arithmetic.
                return (Int32)GetOffset<Offset_FA>().ofTpluCs;
            }
        }

        public Int32 ofTpluCs_Size
        {
            get
            {
                // Two bytes, matching the UInt16 type of ofTpluCs.
                return 2;
            }
        }

        public UInt16 ofTpluCs
        {
            get
            {
                if (ofTpluCs_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofTpluCs_IsNull");
                // Reads the UInt16 at CurrentOffset + ofTpluCs_Offset. The guard above never
                // fires, because ofTpluCs_IsNull is constant false.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTpluCs_Offset, true);
            }
            set
            {
                if (ofTpluCs_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofTpluCs_IsNull");
                // A write changes only Buffer and CurrentModified. No other state in this class is
                // updated.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTpluCs_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :fpmAnz
        ///
        /// </summary>
        public void fpmAnz_CopyCurrent(MemFa src)
        {
            // The same presence test on both sides. A null src fails here with
            // NullReferenceException before any bytes move.
            if (!fpmAnz_IsNull && !src.fpmAnz_IsNull)
            {
                // Copies the two fpmAnz bytes from src's current record into this record, then
                // stores Copy's result in CurrentModified.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmAnz_Offset, src.Buffer, src.CurrentOffset + src.fpmAnz_Offset, fpmAnz_Size, src.fpmAnz_Size);
            }
        }

        public Boolean fpmAnz_IsNull
        {
            get
            {
                // fpmAnz always counts as present.
                return false;
            }
        }

        public Int32 fpmAnz_Offset
        {
            get
            {
                // Offset of fpmAnz within a record, taken from the Offset_FA layout.
                return (Int32)GetOffset<Offset_FA>().fpmAnz;
            }
        }

        public Int32 fpmAnz_Size
        {
            get
            {
                // Two bytes: a value written through fpmAnz ranges from 0 to 65535.
                return 2;
            }
        }

        public UInt16 fpmAnz
        {
            get
            {
                if (fpmAnz_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmAnz_IsNull");
                // Returns the stored bytes as an unsigned 16-bit value. No range check is applied
                // on read.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + fpmAnz_Offset, true);
            }
            set
            {
                if (fpmAnz_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmAnz_IsNull");
                // Stores the new fpmAnz value through SetUInt16 and takes its return value as
                // CurrentModified.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + fpmAnz_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :fpmArtikelAnz
        ///
        /// </summary>
        public void fpmArtikelAnz_CopyCurrent(MemFa src)
        {
            // The copy proceeds when both accessors report fpmArtikelAnz as present, which every
            // MemFa does.
            if (!fpmArtikelAnz_IsNull && !src.fpmArtikelAnz_IsNull)
            {
                // The destination range starts at CurrentOffset + fpmArtikelAnz_Offset and is two
                // bytes long. The source range is found the same way from src.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmArtikelAnz_Offset, src.Buffer, src.CurrentOffset + src.fpmArtikelAnz_Offset, fpmArtikelAnz_Size, src.fpmArtikelAnz_Size);
            }
        }

        public Boolean fpmArtikelAnz_IsNull
        {
            get
            {
                // Constant false for fpmArtikelAnz.
                return false;
            }
        }

        public Int32 fpmArtikelAnz_Offset
        {
            get
            {
                // Fetched through GetOffset each time the property is read.
                return (Int32)GetOffset<Offset_FA>().fpmArtikelAnz;
            }
        }

        public Int32 fpmArtikelAnz_Size
        {
            get
            {
                // Two bytes, the width of UInt16.
                return 2;
            }
        }

        public UInt16 fpmArtikelAnz
        {
            get
            {
                if (fpmArtikelAnz_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmArtikelAnz_IsNull");
                // Reads fpmArtikelAnz from the current record. For example, CurrentOffset 0 and
                // offset 4 read bytes 4 and 5.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + fpmArtikelAnz_Offset, true);
            }
            set
            {
                if (fpmArtikelAnz_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmArtikelAnz_IsNull");
                // Writes fpmArtikelAnz. CurrentModified takes the result of this write.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + fpmArtikelAnz_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :fpmOffsetPtr
        ///
        /// </summary>
        public void fpmOffsetPtr_CopyCurrent(MemFa src)
        {
            // fpmOffsetPtr is copied only when both sides report it present, which they always do
            // here.
            if (!fpmOffsetPtr_IsNull && !src.fpmOffsetPtr_IsNull)
            {
                // This is a four-byte copy: both fpmOffsetPtr_Size and src.fpmOffsetPtr_Size are
                // 4.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmOffsetPtr_Offset, src.Buffer, src.CurrentOffset + src.fpmOffsetPtr_Offset, fpmOffsetPtr_Size, src.fpmOffsetPtr_Size);
            }
        }

        public Boolean fpmOffsetPtr_IsNull
        {
            get
            {
                // Constant false: fpmOffsetPtr is always present.
                return false;
            }
        }

        public Int32 fpmOffsetPtr_Offset
        {
            get
            {
                // Offset of the four-byte fpmOffsetPtr field within a record.
                return (Int32)GetOffset<Offset_FA>().fpmOffsetPtr;
            }
        }

        public Int32 fpmOffsetPtr_Size
        {
            get
            {
                // Four bytes, matching the UInt32 accessor below. With CurrentOffset 64 and a
                // layout offset of 8, the field spans bytes 72 through 75.
                return 4;
            }
        }

        public UInt32 fpmOffsetPtr
        {
            get
            {
                if (fpmOffsetPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmOffsetPtr_IsNull");
                // Reads four bytes as UInt32 through GetUInt32, with the same true flag the
                // two-byte fields use.
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + fpmOffsetPtr_Offset, true);
            }
            set
            {
                if (fpmOffsetPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmOffsetPtr_IsNull");
                // Writes all four bytes through SetUInt32. Its return value replaces
                // CurrentModified.
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + fpmOffsetPtr_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :fpmArtikelPtr
        ///
        /// </summary>
        public void fpmArtikelPtr_CopyCurrent(MemFa src)
        {
            // fpmArtikelPtr is copied when both sides report it present, which is the case for
            // every MemFa.
            if (!fpmArtikelPtr_IsNull && !src.fpmArtikelPtr_IsNull)
            {
                // Copies four raw bytes of fpmArtikelPtr between the two records without
                // interpreting them.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmArtikelPtr_Offset, src.Buffer, src.CurrentOffset + src.fpmArtikelPtr_Offset, fpmArtikelPtr_Size, src.fpmArtikelPtr_Size);
            }
        }

        public Boolean fpmArtikelPtr_IsNull
        {
            get
            {
                // Constant false for fpmArtikelPtr.
                return false;
            }
        }

        public Int32 fpmArtikelPtr_Offset
        {
            get
            {
                // The layout offset for fpmArtikelPtr, added to CurrentOffset by every accessor
                // below.
                return (Int32)GetOffset<Offset_FA>().fpmArtikelPtr;
            }
        }

        public Int32 fpmArtikelPtr_Size
        {
            get
            {
                // Four bytes, the width of UInt32.
                return 4;
            }
        }

        public UInt32 fpmArtikelPtr
        {
            get
            {
                if (fpmArtikelPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmArtikelPtr_IsNull");
                // Returns the stored fpmArtikelPtr value as it sits in Buffer. Nothing here
                // follows it or checks it against Buffer's length.
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + fpmArtikelPtr_Offset, true);
            }
            set
            {
                if (fpmArtikelPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmArtikelPtr_IsNull");
                // Stores a UInt32 into the four fpmArtikelPtr bytes of the current record.
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + fpmArtikelPtr_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :fpmArtikelSize
        ///
        /// </summary>
        public void fpmArtikelSize_CopyCurrent(MemFa src)
        {
            // Copies fpmArtikelSize only when both sides report it present, which is always true
            // in this class.
            if (!fpmArtikelSize_IsNull && !src.fpmArtikelSize_IsNull)
            {
                // A two-byte copy. Both size arguments are 2 for fpmArtikelSize.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmArtikelSize_Offset, src.Buffer, src.CurrentOffset + src.fpmArtikelSize_Offset, fpmArtikelSize_Size, src.fpmArtikelSize_Size);
            }
        }

        public Boolean fpmArtikelSize_IsNull
        {
            get
            {
                // Constant false for fpmArtikelSize.
                return false;
            }
        }

        public Int32 fpmArtikelSize_Offset
        {
            get
            {
                // Offset of fpmArtikelSize from the Offset_FA layout.
                return (Int32)GetOffset<Offset_FA>().fpmArtikelSize;
            }
        }

        public Int32 fpmArtikelSize_Size
        {
            get
            {
                // Two bytes: this field holds a UInt16, unlike the four-byte Ptr fields around it.
                return 2;
            }
        }

        public UInt16 fpmArtikelSize
        {
            get
            {
                if (fpmArtikelSize_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmArtikelSize_IsNull");
                // Reads fpmArtikelSize as UInt16 from CurrentOffset + fpmArtikelSize_Offset.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + fpmArtikelSize_Offset, true);
            }
            set
            {
                if (fpmArtikelSize_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmArtikelSize_IsNull");
                // Writes fpmArtikelSize and replaces CurrentModified with SetUInt16's result.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + fpmArtikelSize_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :fpmAuswahlPtr
        ///
        /// </summary>
        public void fpmAuswahlPtr_CopyCurrent(MemFa src)
        {
            // The copy condition for fpmAuswahlPtr passes for any non-null src.
            if (!fpmAuswahlPtr_IsNull && !src.fpmAuswahlPtr_IsNull)
            {
                // Copies four bytes of fpmAuswahlPtr from src's record at src.CurrentOffset.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmAuswahlPtr_Offset, src.Buffer, src.CurrentOffset + src.fpmAuswahlPtr_Offset, fpmAuswahlPtr_Size, src.fpmAuswahlPtr_Size);
            }
        }

        public Boolean fpmAuswahlPtr_IsNull
        {
            get
            {
                // Constant false for fpmAuswahlPtr.
                return false;
            }
        }

        public Int32 fpmAuswahlPtr_Offset
        {
            get
            {
                // Offset of fpmAuswahlPtr, looked up again on each access.
                return (Int32)GetOffset<Offset_FA>().fpmAuswahlPtr;
            }
        }

        public Int32 fpmAuswahlPtr_Size
        {
            get
            {
                // Four bytes, matching UInt32.
                return 4;
            }
        }

        public UInt32 fpmAuswahlPtr
        {
            get
            {
                if (fpmAuswahlPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmAuswahlPtr_IsNull");
                // Reads the four fpmAuswahlPtr bytes as UInt32.
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + fpmAuswahlPtr_Offset, true);
            }
            set
            {
                if (fpmAuswahlPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmAuswahlPtr_IsNull");
                // Writes four bytes. CurrentModified becomes the result of SetUInt32.
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + fpmAuswahlPtr_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :gangPtr
        ///
        /// </summary>
        public void gangPtr_CopyCurrent(MemFa src)
        {
            // gangPtr is copied when both accessors report it present, which each MemFa does.
            if (!gangPtr_IsNull && !src.gangPtr_IsNull)
            {
                // A four-byte raw copy of gangPtr into this record at CurrentOffset +
                // gangPtr_Offset.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + gangPtr_Offset, src.Buffer, src.CurrentOffset + src.gangPtr_Offset, gangPtr_Size, src.gangPtr_Size);
            }
        }

        public Boolean gangPtr_IsNull
        {
            get
            {
                // Constant false for gangPtr.
                return false;
            }
        }

        public Int32 gangPtr_Offset
        {
            get
            {
                // Offset of gangPtr in the Offset_FA layout.
                return (Int32)GetOffset<Offset_FA>().gangPtr;
            }
        }

        public Int32 gangPtr_Size
        {
            get
            {
                // Four bytes: gangPtr is one of the UInt32 fields.
                return 4;
            }
        }

        public UInt32 gangPtr
        {
            get
            {
                if (gangPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.gangPtr_IsNull");
                // Reads gangPtr as UInt32 from the current record.
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + gangPtr_Offset, true);
            }
            set
            {
                if (gangPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.gangPtr_IsNull");
                // Writes gangPtr and stores SetUInt32's return value in CurrentModified.
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + gangPtr_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :gangSize
        ///
        /// </summary>
        public void gangSize_CopyCurrent(MemFa src)
        {
            // The gangSize copy passes the presence test for any non-null src.
            if (!gangSize_IsNull && !src.gangSize_IsNull)
            {
                // Copies the two gangSize bytes. Both size arguments are 2.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + gangSize_Offset, src.Buffer, src.CurrentOffset + src.gangSize_Offset, gangSize_Size, src.gangSize_Size);
            }
        }

        public Boolean gangSize_IsNull
        {
            get
            {
                // Constant false for gangSize.
                return false;
            }
        }

        public Int32 gangSize_Offset
        {
            get
            {
                // Offset of gangSize within the record.
                return (Int32)GetOffset<Offset_FA>().gangSize;
            }
        }

        public Int32 gangSize_Size
        {
            get
            {
                // Two bytes, unlike the four-byte gangPtr that precedes it.
                return 2;
            }
        }

        public UInt16 gangSize
        {
            get
            {
                if (gangSize_IsNull)
                    throw new System.InvalidOperationException("MemFa.gangSize_IsNull");
                // Reads gangSize as UInt16.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + gangSize_Offset, true);
            }
            set
            {
                if (gangSize_IsNull)
                    throw new System.InvalidOperationException("MemFa.gangSize_IsNull");
                // Writes gangSize, and CurrentModified takes the write's result.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + gangSize_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :fpmPtr
        ///
        /// </summary>
        public void fpmPtr_CopyCurrent(MemFa src)
        {
            // fpmPtr is copied when both sides report it present, which is always true here.
            if (!fpmPtr_IsNull && !src.fpmPtr_IsNull)
            {
                // A four-byte copy of fpmPtr between the current records of src and this accessor.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmPtr_Offset, src.Buffer, src.CurrentOffset + src.fpmPtr_Offset, fpmPtr_Size, src.fpmPtr_Size);
            }
        }

        public Boolean fpmPtr_IsNull
        {
            get
            {
                // Constant false for fpmPtr.
                return false;
            }
        }

        public Int32 fpmPtr_Offset
        {
            get
            {
                // Offset of fpmPtr from the Offset_FA layout.
                return (Int32)GetOffset<Offset_FA>().fpmPtr;
            }
        }

        public Int32 fpmPtr_Size
        {
            get
            {
                // Four bytes for the UInt32 fpmPtr.
                return 4;
            }
        }

        public UInt32 fpmPtr
        {
            get
            {
                if (fpmPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmPtr_IsNull");
                // Reads fpmPtr as UInt32 at CurrentOffset + fpmPtr_Offset.
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + fpmPtr_Offset, true);
            }
            set
            {
                if (fpmPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmPtr_IsNull");
                // Writes fpmPtr through SetUInt32 and keeps its return value as CurrentModified.
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + fpmPtr_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :fpmSize
        ///
        /// </summary>
        public void fpmSize_CopyCurrent(MemFa src)
        {
            // fpmSize passes the presence test on both sides.
            if (!fpmSize_IsNull && !src.fpmSize_IsNull)
            {
                // Copies the two bytes of fpmSize.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmSize_Offset, src.Buffer, src.CurrentOffset + src.fpmSize_Offset, fpmSize_Size, src.fpmSize_Size);
            }
        }

        public Boolean fpmSize_IsNull
        {
            get
            {
                // Constant false for fpmSize.
                return false;
            }
        }

        public Int32 fpmSize_Offset
        {
            get
            {
                // Offset of fpmSize within the record.
                return (Int32)GetOffset<Offset_FA>().fpmSize;
            }
        }

        public Int32 fpmSize_Size
        {
            get
            {
                // Two bytes: fpmSize is a UInt16, unlike fpmPtr.
                return 2;
            }
        }

        public UInt16 fpmSize
        {
            get
            {
                if (fpmSize_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmSize_IsNull");
                // Reads fpmSize as UInt16 from the current record.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + fpmSize_Offset, true);
            }
            set
            {
                if (fpmSize_IsNull)
                    throw new System.InvalidOperationException("MemFa.fpmSize_IsNull");
                // Writes fpmSize. Its result becomes CurrentModified.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + fpmSize_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :ofFpmArtikelM
        ///
        /// </summary>
        public void ofFpmArtikelM_CopyCurrent(MemFa src)
        {
            // ofFpmArtikelM is copied for any non-null src, since neither side reports it absent.
            if (!ofFpmArtikelM_IsNull && !src.ofFpmArtikelM_IsNull)
            {
                // A two-byte raw copy of ofFpmArtikelM.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofFpmArtikelM_Offset, src.Buffer, src.CurrentOffset + src.ofFpmArtikelM_Offset, ofFpmArtikelM_Size, src.ofFpmArtikelM_Size);
            }
        }

        public Boolean ofFpmArtikelM_IsNull
        {
            get
            {
                // Constant false for ofFpmArtikelM.
                return false;
            }
        }

        public Int32 ofFpmArtikelM_Offset
        {
            get
            {
                // Offset of ofFpmArtikelM in the Offset_FA layout.
                return (Int32)GetOffset<Offset_FA>().ofFpmArtikelM;
            }
        }

        public Int32 ofFpmArtikelM_Size
        {
            get
            {
                // Two bytes, matching UInt16.
                return 2;
            }
        }

        public UInt16 ofFpmArtikelM
        {
            get
            {
                if (ofFpmArtikelM_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofFpmArtikelM_IsNull");
                // Reads ofFpmArtikelM as UInt16.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofFpmArtikelM_Offset, true);
            }
            set
            {
                if (ofFpmArtikelM_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofFpmArtikelM_IsNull");
                // Writes ofFpmArtikelM and replaces CurrentModified with the write's result.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofFpmArtikelM_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :ofFpmArtikelUmsCs
        ///
        /// </summary>
        public void ofFpmArtikelUmsCs_CopyCurrent(MemFa src)
        {
            // ofFpmArtikelUmsCs passes the presence test on both sides.
            if (!ofFpmArtikelUmsCs_IsNull && !src.ofFpmArtikelUmsCs_IsNull)
            {
                // Copies the two bytes of ofFpmArtikelUmsCs from src's current record.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofFpmArtikelUmsCs_Offset, src.Buffer, src.CurrentOffset + src.ofFpmArtikelUmsCs_Offset, ofFpmArtikelUmsCs_Size, src.ofFpmArtikelUmsCs_Size);
            }
        }

        public Boolean ofFpmArtikelUmsCs_IsNull
        {
            get
            {
                // Constant false for ofFpmArtikelUmsCs.
                return false;
            }
        }

        public Int32 ofFpmArtikelUmsCs_Offset
        {
            get
            {
                // Offset of ofFpmArtikelUmsCs, looked up on each access.
                return (Int32)GetOffset<Offset_FA>().ofFpmArtikelUmsCs;
            }
        }

        public Int32 ofFpmArtikelUmsCs_Size
        {
            get
            {
                // Two bytes, matching UInt16.
                return 2;
            }
        }

        public UInt16 ofFpmArtikelUmsCs
        {
            get
            {
                if (ofFpmArtikelUmsCs_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofFpmArtikelUmsCs_IsNull");
                // Reads ofFpmArtikelUmsCs as UInt16 from CurrentOffset + ofFpmArtikelUmsCs_Offset.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofFpmArtikelUmsCs_Offset, true);
            }
            set
            {
                if (ofFpmArtikelUmsCs_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofFpmArtikelUmsCs_IsNull");
                // Writes ofFpmArtikelUmsCs, and CurrentModified takes SetUInt16's result.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofFpmArtikelUmsCs_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :ofTiFpmGangKont
        ///
        /// </summary>
        public void ofTiFpmGangKont_CopyCurrent(MemFa src)
        {
            // ofTiFpmGangKont is copied whenever src is non-null.
            if (!ofTiFpmGangKont_IsNull && !src.ofTiFpmGangKont_IsNull)
            {
                // A two-byte copy of ofTiFpmGangKont.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofTiFpmGangKont_Offset, src.Buffer, src.CurrentOffset + src.ofTiFpmGangKont_Offset, ofTiFpmGangKont_Size, src.ofTiFpmGangKont_Size);
            }
        }

        public Boolean ofTiFpmGangKont_IsNull
        {
            get
            {
                // Constant false for ofTiFpmGangKont.
                return false;
            }
        }

        public Int32 ofTiFpmGangKont_Offset
        {
            get
            {
                // Offset of ofTiFpmGangKont from the Offset_FA layout.
                return (Int32)GetOffset<Offset_FA>().ofTiFpmGangKont;
            }
        }

        public Int32 ofTiFpmGangKont_Size
        {
            get
            {
                // Two bytes, matching UInt16.
                return 2;
            }
        }

        public UInt16 ofTiFpmGangKont
        {
            get
            {
                if (ofTiFpmGangKont_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofTiFpmGangKont_IsNull");
                // Reads ofTiFpmGangKont as UInt16.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofTiFpmGangKont_Offset, true);
            }
            set
            {
                if (ofTiFpmGangKont_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofTiFpmGangKont_IsNull");
                // Writes ofTiFpmGangKont and stores the result in CurrentModified.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofTiFpmGangKont_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :ofKeFpmGangKont
        ///
        /// </summary>
        public void ofKeFpmGangKont_CopyCurrent(MemFa src)
        {
            // ofKeFpmGangKont passes the presence test on both sides.
            if (!ofKeFpmGangKont_IsNull && !src.ofKeFpmGangKont_IsNull)
            {
                // Copies the two bytes of ofKeFpmGangKont.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ofKeFpmGangKont_Offset, src.Buffer, src.CurrentOffset + src.ofKeFpmGangKont_Offset, ofKeFpmGangKont_Size, src.ofKeFpmGangKont_Size);
            }
        }

        public Boolean ofKeFpmGangKont_IsNull
        {
            get
            {
                // Constant false for ofKeFpmGangKont.
                return false;
            }
        }

        public Int32 ofKeFpmGangKont_Offset
        {
            get
            {
                // Offset of ofKeFpmGangKont in the record.
                return (Int32)GetOffset<Offset_FA>().ofKeFpmGangKont;
            }
        }

        public Int32 ofKeFpmGangKont_Size
        {
            get
            {
                // Two bytes, matching UInt16.
                return 2;
            }
        }

        public UInt16 ofKeFpmGangKont
        {
            get
            {
                if (ofKeFpmGangKont_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofKeFpmGangKont_IsNull");
                // Reads ofKeFpmGangKont as UInt16.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ofKeFpmGangKont_Offset, true);
            }
            set
            {
                if (ofKeFpmGangKont_IsNull)
                    throw new System.InvalidOperationException("MemFa.ofKeFpmGangKont_IsNull");
                // Writes ofKeFpmGangKont, replacing CurrentModified with the write's result.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ofKeFpmGangKont_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :eanAnz
        ///
        /// </summary>
        public void eanAnz_CopyCurrent(MemFa src)
        {
            // eanAnz is copied for any non-null src.
            if (!eanAnz_IsNull && !src.eanAnz_IsNull)
            {
                // A two-byte raw copy of eanAnz.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + eanAnz_Offset, src.Buffer, src.CurrentOffset + src.eanAnz_Offset, eanAnz_Size, src.eanAnz_Size);
            }
        }

        public Boolean eanAnz_IsNull
        {
            get
            {
                // Constant false for eanAnz.
                return false;
            }
        }

        public Int32 eanAnz_Offset
        {
            get
            {
                // Offset of eanAnz from the Offset_FA layout.
                return (Int32)GetOffset<Offset_FA>().eanAnz;
            }
        }

        public Int32 eanAnz_Size
        {
            get
            {
                // Two bytes: eanAnz holds values from 0 to 65535.
                return 2;
            }
        }

        public UInt16 eanAnz
        {
            get
            {
                if (eanAnz_IsNull)
                    throw new System.InvalidOperationException("MemFa.eanAnz_IsNull");
                // Reads eanAnz as UInt16 from the current record.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + eanAnz_Offset, true);
            }
            set
            {
                if (eanAnz_IsNull)
                    throw new System.InvalidOperationException("MemFa.eanAnz_IsNull");
                // Writes eanAnz and keeps SetUInt16's result in CurrentModified.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + eanAnz_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :eanPtr
        ///
        /// </summary>
        public void eanPtr_CopyCurrent(MemFa src)
        {
            // eanPtr passes the presence test on both sides.
            if (!eanPtr_IsNull && !src.eanPtr_IsNull)
            {
                // A four-byte copy of eanPtr. Both size arguments are 4.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + eanPtr_Offset, src.Buffer, src.CurrentOffset + src.eanPtr_Offset, eanPtr_Size, src.eanPtr_Size);
            }
        }

        public Boolean eanPtr_IsNull
        {
            get
            {
                // Constant false for eanPtr.
                return false;
            }
        }

        public Int32 eanPtr_Offset
        {
            get
            {
                // Offset of eanPtr in the record.
                return (Int32)GetOffset<Offset_FA>().eanPtr;
            }
        }

        public Int32 eanPtr_Size
        {
            get
            {
                // Four bytes: eanPtr is a UInt32 field.
                return 4;
            }
        }

        public UInt32 eanPtr
        {
            get
            {
                if (eanPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.eanPtr_IsNull");
                // Reads the four eanPtr bytes as UInt32.
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + eanPtr_Offset, true);
            }
            set
            {
                if (eanPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.eanPtr_IsNull");
                // Writes eanPtr through SetUInt32, and its result replaces CurrentModified.
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + eanPtr_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :ppkPluAnz
        ///
        /// </summary>
        public void ppkPluAnz_CopyCurrent(MemFa src)
        {
            // ppkPluAnz is copied whenever src is non-null.
            if (!ppkPluAnz_IsNull && !src.ppkPluAnz_IsNull)
            {
                // Copies the two bytes of ppkPluAnz.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ppkPluAnz_Offset, src.Buffer, src.CurrentOffset + src.ppkPluAnz_Offset, ppkPluAnz_Size, src.ppkPluAnz_Size);
            }
        }

        public Boolean ppkPluAnz_IsNull
        {
            get
            {
                // Constant false for ppkPluAnz.
                return false;
            }
        }

        public Int32 ppkPluAnz_Offset
        {
            get
            {
                // Offset of ppkPluAnz from the Offset_FA layout.
                return (Int32)GetOffset<Offset_FA>().ppkPluAnz;
            }
        }

        public Int32 ppkPluAnz_Size
        {
            get
            {
                // Two bytes, matching UInt16.
                return 2;
            }
        }

        public UInt16 ppkPluAnz
        {
            get
            {
                if (ppkPluAnz_IsNull)
                    throw new System.InvalidOperationException("MemFa.ppkPluAnz_IsNull");
                // Reads ppkPluAnz as UInt16.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ppkPluAnz_Offset, true);
            }
            set
            {
                if (ppkPluAnz_IsNull)
                    throw new System.InvalidOperationException("MemFa.ppkPluAnz_IsNull");
                // Writes ppkPluAnz and stores the result in CurrentModified.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ppkPluAnz_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :ppkKellnerAnz
        ///
        /// </summary>
        public void ppkKellnerAnz_CopyCurrent(MemFa src)
        {
            // ppkKellnerAnz passes the presence test on both sides.
            if (!ppkKellnerAnz_IsNull && !src.ppkKellnerAnz_IsNull)
            {
                // A two-byte raw copy of ppkKellnerAnz.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ppkKellnerAnz_Offset, src.Buffer, src.CurrentOffset + src.ppkKellnerAnz_Offset, ppkKellnerAnz_Size, src.ppkKellnerAnz_Size);
            }
        }

        public Boolean ppkKellnerAnz_IsNull
        {
            get
            {
                // Constant false for ppkKellnerAnz.
                return false;
            }
        }

        public Int32 ppkKellnerAnz_Offset
        {
            get
            {
                // Offset of ppkKellnerAnz within the record.
                return (Int32)GetOffset<Offset_FA>().ppkKellnerAnz;
            }
        }

        public Int32 ppkKellnerAnz_Size
        {
            get
            {
                // Two bytes, matching UInt16.
                return 2;
            }
        }

        public UInt16 ppkKellnerAnz
        {
            get
            {
                if (ppkKellnerAnz_IsNull)
                    throw new System.InvalidOperationException("MemFa.ppkKellnerAnz_IsNull");
                // Reads ppkKellnerAnz as UInt16.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ppkKellnerAnz_Offset, true);
            }
            set
            {
                if (ppkKellnerAnz_IsNull)
                    throw new System.InvalidOperationException("MemFa.ppkKellnerAnz_IsNull");
                // Writes ppkKellnerAnz, and CurrentModified takes the write's result.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ppkKellnerAnz_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :ppkRPtr
        ///
        /// </summary>
        public void ppkRPtr_CopyCurrent(MemFa src)
        {
            // ppkRPtr is copied for any non-null src.
            if (!ppkRPtr_IsNull && !src.ppkRPtr_IsNull)
            {
                // A four-byte copy of ppkRPtr between the two current records.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ppkRPtr_Offset, src.Buffer, src.CurrentOffset + src.ppkRPtr_Offset, ppkRPtr_Size, src.ppkRPtr_Size);
            }
        }

        public Boolean ppkRPtr_IsNull
        {
            get
            {
                // Constant false for ppkRPtr.
                return false;
            }
        }

        public Int32 ppkRPtr_Offset
        {
            get
            {
                // Offset of ppkRPtr from the Offset_FA layout.
                return (Int32)GetOffset<Offset_FA>().ppkRPtr;
            }
        }

        public Int32 ppkRPtr_Size
        {
            get
            {
                // Four bytes: ppkRPtr is a UInt32 field.
                return 4;
            }
        }

        public UInt32 ppkRPtr
        {
            get
            {
                if (ppkRPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.ppkRPtr_IsNull");
                // Reads ppkRPtr as UInt32.
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + ppkRPtr_Offset, true);
            }
            set
            {
                if (ppkRPtr_IsNull)
                    throw new System.InvalidOperationException("MemFa.ppkRPtr_IsNull");
                // Writes ppkRPtr and keeps SetUInt32's result as CurrentModified.
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + ppkRPtr_Offset, value, true);
            }
        }
        #endregion

        #region PROPERTY fp

        /// <summary>
        /// Type :ppkRSize
        ///
        /// </summary>
        public void ppkRSize_CopyCurrent(MemFa src)
        {
            // ppkRSize is copied when both sides report it present, which every MemFa does.
            if (!ppkRSize_IsNull && !src.ppkRSize_IsNull)
            {
                // Copies the two bytes of ppkRSize straight from src's current record. In this
                // class, this is the only way to change ppkRSize.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ppkRSize_Offset, src.Buffer, src.CurrentOffset + src.ppkRSize_Offset, ppkRSize_Size, src.ppkRSize_Size);
            }
        }

        public Boolean ppkRSize_IsNull
        {
            get
            {
                // Constant false for ppkRSize.
                return false;
            }
        }

        public Int32 ppkRSize_Offset
        {
            get
            {
                // Offset of ppkRSize within the record, from the Offset_FA layout.
                return (Int32)GetOffset<Offset_FA>().ppkRSize;
            }
        }

        public Int32 ppkRSize_Size
        {
            get
            {
                // Two bytes. CopyCurrent passes this value as both sizes when moving ppkRSize.
                return 2;
            }
        }
        #endregion
    }
}
