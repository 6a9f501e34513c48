/*
 * Saves and loads a DataAccessors image as one byte stream laid out like the device address space.
 * The flash buffer comes first, a two-byte checksum directly after it, then the RAM buffer at byte
 * OrgRam - OrgFlash. Deserialize reads the whole stream, walks the accessors in enumeration order
 * and hands each its slice, checking the flash checksum once the EndOfFlash accessor is loaded.
 */
using System;
using System.IO;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;

namespace GalleMex.Helper
{
  public class StreamFormatter : IFormatter, IDisposable
  {

    #region IDisposable
    private Stream _stream;
    public StreamFormatter(Stream stream)
    {
      _stream = stream;
    }
    /// <summary>
    /// FileMode.Open needs an existing file. The stream opened here, like one passed in, is
    /// disposed by Dispose.
    /// </summary>
    public StreamFormatter(string fileName)
    {
      _stream = new FileStream(fileName, FileMode.Open);
    }

    public void Dispose()
    {
      _stream.Dispose();
    }

    #endregion

    public void Serialize(DataAccessors data)
    {
      // Flash area MemFa up to the end of flash; the checksum covers only these bytes.
      byte[] stream = data.GetBuffer(typeof(MemFa), data.OffsetManager.EndOfFlash);
      byte[] cs = new byte[2];
      // The RAM image starts at MemRa and ends with MemJouR when that journal is initialized,
      // otherwise with MemLogLiR.
      byte[] mem = data.GetBuffer(typeof(MemRa), data.MemJouR.IsInitialized() ? typeof(MemJouR) : typeof(MemLogLiR));
      UInt16 sum = 0;

      DataConverter.CalculateCs16(ref sum, stream, 0, stream.Length, false);

      BufferConverter.SetUInt16(cs, 0, sum, true);

      _stream.Position = 0;
      _stream.Write(stream, 0, stream.Length);
      _stream.Write(cs, 0, cs.Length);

      // RAM is placed at its distance from flash. For example, OrgFlash 0 and OrgRam 0x10000 put
      // it at byte 0x10000, and the bytes between the checksum and that position are not written
      // here.
      _stream.Position = data.OrgRam - data.OrgFlash;
      _stream.Write(mem, 0, mem.Length);
      // Cuts off any older content that lies beyond the RAM image.
      _stream.SetLength(_stream.Position);
    }

    public void   Deserialize(DataAccessors data)
    {
      Int32 offset = 0;
      byte[] stream = new byte[_stream.Length];

      // Gesamten Stream lesen
      _stream.Position = 0;
      _stream.Read(stream, 0, stream.Length);

      foreach(DataAccessor accessor in data)
      {
        if (accessor.Org == data.OrgFlash)
        {
          // Flash accessors sit back to back. Each Initialize returns the bytes it consumed, which
          // moves offset on to the next accessor.
          offset += accessor.Initialize(stream, offset);
          DataAccessors.ValidateCs(accessor);
          if (accessor.GetType() == data.OffsetManager.EndOfFlash)
          {
            // At this point offset is the end of the flash data, the span that Serialize computed
            // the checksum over.
            if (!DataConverter.ValidateCs16(stream, 0, offset, true)) //Überprüfung in Flash-Offset direkt am EndOfFlash-Memory.
            {
              throw new InvalidOperationException("ERROR: Invalid flash CS.");
            }
          }
        }
        else if (accessor.Org == data.OrgRam)
        {
          if (accessor.GetType() == typeof(MemRa))
          {
            // Jumps to the RAM start written by Serialize, wherever the flash data ended.
            offset = data.OrgRam - data.OrgFlash;
          }
          else if ((accessor.GetType() == typeof(MemJouR)))
          {
            // If the stream ends before the journal, the loop stops, so no later accessor is
            // initialized.
            if (offset >= stream.Length)
            {
              break;
            }
          }
          offset += accessor.Initialize(stream, offset);
          DataAccessors.ValidateCs(accessor);
        }
      }
    }
  }
}
