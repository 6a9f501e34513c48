using System;

using GalleMex.Accessor.Impl;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
	/// <summary>Diese Klasse enthält ein MemJour-Rekord im Speicher</summary>
	public sealed partial class MemJouR : DataAccessor
	{
		/// <summary>Code - Auswahlfeld</summary>
		public enum ZC : int
		{
			/// <summary>codeT</summary>
			TRANSPARENT = 0,
			/// <summary>codeB</summary>
			BONIERUNG = 1,
			/// <summary>codeE</summary>
			GRUNDZEILE = 2,
			/// <summary>codeF</summary>
			BATOTAL = 3,
			/// <summary>codeG</summary>
			BASTEUERN = 4,
			/// <summary>codeH</summary>
			BAUMSATZ = 5,
			/// <summary>codeI</summary>
			AUFNACH = 6,
			/// <summary>codeJ</summary>
			FINANZWEG = 7,
			/// <summary>codeK</summary>
			ZWISUMME = 8,
			/// <summary>codeO</summary>
			RUECKGELD = 9,
			/// <summary>codeP</summary>
			MESSAGE = 10,
			/// <summary>codeQ</summary>
			TEXT = 11,
			/// <summary>codeI</summary>
			FIUMB = 12,
			/// <summary>codeU</summary>
			UMBUCH = 13,
			/// <summary>codeW</summary>
			NUMMER = 14,
			/// <summary>codeZ</summary>
			NETTO = 15,
			/// <summary>codeV - Belgian X-Report</summary>
			BELGIEN = 16,
			/// <summary>codeSTO_ST</summary>
			STOERUNGSCODE = 249,

			// Names of the same codes as the report side reads them (by the zNN fields of each
			// line kind).
			ztUnitKolo = TRANSPARENT,
			ztBullet = BONIERUNG,
			ztNonbuyAuth = GRUNDZEILE,
			ztPayment = BATOTAL,
			ztTransfer = BASTEUERN,
			ztUmsatz = BAUMSATZ,
			ztCashRegistry = AUFNACH,
			ztCredit = FINANZWEG,
			ztKeypress = ZWISUMME,
			ztBon = RUECKGELD,
			ztMpluEinzel = MESSAGE,
			ztWarnloop = TEXT,
			ztTcCode = FIUMB,
			ztTischwechsel = UMBUCH,
			ztRechnung = NUMMER,
			ztPffdbBtr = NETTO,
			ztRechnungsnummer = BELGIEN,
			ztStoError = STOERUNGSCODE,
		}

		#region Zelle 16

				#region Ticketanzahl

				/// <summary>Copy current of src to current of this</summary>
				public void z16_1_ticketcount_CopyCurrent(MemJouR src)
				{
					// Copying is skipped without an error when either record is not a type-16
					// record, unlike the accessors, which throw. Both sizes are this class's
					// constant, so exactly 9 bytes move.
					if (!z16_1_ticketcount_IsNull && !src.z16_1_ticketcount_IsNull)
					{
						// The source and target offsets are computed separately, so records at
						// different positions in their buffers copy correctly.
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_1_ticketcount_Offset, src.Buffer, src.CurrentOffset + src.z16_1_ticketcount_Offset, z16_1_ticketcount_Size, src.z16_1_ticketcount_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_1_ticketcount_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_1_ticketcount</summary>
				public int z16_1_ticketcount_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 5); } }

				/// <summary>size of field z16_1_ticketcount</summary>
				public int z16_1_ticketcount_Size { get { return 9; } }

				/// <summary>Get/Set field at current position<br />[monthly] Ticketanzahl [1..999] Kumulierte Spalte</summary>
				public byte[] z16_1_ticketcount
				{
					// All four type-16 layouts (ticket count, event, verschlp., signature) start
					// at daten+5 and share the same bytes. Each is gated only by zCode == 16, so
					// the caller must know which layout the record holds. Writing a field of one
					// layout overwrites fields of the others.
					get
					{
						if (z16_1_ticketcount_IsNull)throw new InvalidOperationException("MemJouR.z16_1_ticketcount_IsNull");
						// Returns a copy, so changing the returned array does not alter the
						// record.
						return BufferConverter.Clone(Buffer, CurrentOffset + z16_1_ticketcount_Offset, z16_1_ticketcount_Size);
					}
					set
					{
						if (z16_1_ticketcount_IsNull)throw new InvalidOperationException("MemJouR.z16_1_ticketcount_IsNull");
						// Only the first 9 bytes of value, starting at index 0, are written.
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_1_ticketcount_Offset, value, 0, z16_1_ticketcount_Size);
					}
				}

				#endregion


				#region FDMPN

				/// <summary>Copy current of src to current of this</summary>
				public void z16_1_fdmpn_CopyCurrent(MemJouR src)
				{
					// Same rule as for the ticket count: the copy is skipped unless both records
					// are type 16.
					if (!z16_1_fdmpn_IsNull && !src.z16_1_fdmpn_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_1_fdmpn_Offset, src.Buffer, src.CurrentOffset + src.z16_1_fdmpn_Offset, z16_1_fdmpn_Size, src.z16_1_fdmpn_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_1_fdmpn_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_1_fdmpn</summary>
				public int z16_1_fdmpn_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 14); } }

				/// <summary>size of field z16_1_fdmpn</summary>
				public int z16_1_fdmpn_Size { get { return 11; } }

				/// <summary>Get/Set field at current position<br />[monthly] DPMN (Daily Fiscal Memory Number - 11-stellige Zahl als String) Kumulierte Spalte</summary>
				public byte[] z16_1_fdmpn
				{
					// Ticket-count layout: ticket count at daten+5..13, FDMPN at +14..24 and
					// reserve at +25..26, so this layout ends just before daten+27.
					get
					{
						if (z16_1_fdmpn_IsNull)throw new InvalidOperationException("MemJouR.z16_1_fdmpn_IsNull");
						return BufferConverter.Clone(Buffer, CurrentOffset + z16_1_fdmpn_Offset, z16_1_fdmpn_Size);
					}
					set
					{
						if (z16_1_fdmpn_IsNull)throw new InvalidOperationException("MemJouR.z16_1_fdmpn_IsNull");
						// Writes 11 bytes, the full DPMN width named in the summary.
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_1_fdmpn_Offset, value, 0, z16_1_fdmpn_Size);
					}
				}

				#endregion


				#region Freischalter

				/// <summary>Copy current of src to current of this</summary>
				public void z16_1_frei_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 16.
					if (!z16_1_frei_IsNull && !src.z16_1_frei_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_1_frei_Offset, src.Buffer, src.CurrentOffset + src.z16_1_frei_Offset, z16_1_frei_Size, src.z16_1_frei_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_1_frei_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_1_frei</summary>
				public int z16_1_frei_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 25); } }

				/// <summary>size of field z16_1_frei</summary>
				public int z16_1_frei_Size { get { return 2; } }

				/// <summary>Get/Set field at current position<br />[monthly] reserve</summary>
				public byte[] z16_1_frei
				{
					// This reserve shares bytes daten+25..26 with the signature reserve, and with
					// parts of the event reserve and the verschlp. date/time and reserve.
					get
					{
						if (z16_1_frei_IsNull)throw new InvalidOperationException("MemJouR.z16_1_frei_IsNull");
						return BufferConverter.Clone(Buffer, CurrentOffset + z16_1_frei_Offset, z16_1_frei_Size);
					}
					set
					{
						if (z16_1_frei_IsNull)throw new InvalidOperationException("MemJouR.z16_1_frei_IsNull");
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_1_frei_Offset, value, 0, z16_1_frei_Size);
					}
				}

				#endregion
		#endregion


		#region Zelle 16

				#region EventLabel

				/// <summary>Copy current of src to current of this</summary>
				public void z16_2_eventLabel_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 16.
					if (!z16_2_eventLabel_IsNull && !src.z16_2_eventLabel_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_2_eventLabel_Offset, src.Buffer, src.CurrentOffset + src.z16_2_eventLabel_Offset, z16_2_eventLabel_Size, src.z16_2_eventLabel_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_2_eventLabel_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_2_eventLabel</summary>
				public int z16_2_eventLabel_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 5); } }

				/// <summary>size of field z16_2_eventLabel</summary>
				public int z16_2_eventLabel_Size { get { return 1; } }

				/// <summary>Get/Set field at current position<br />[event] Ereignisqual.</summary>
				public byte z16_2_eventLabel
				{
					// Event layout: label at daten+5, HASH8 at +6..9 and reserve at +10..26. The
					// label byte is the same byte as the first byte of the ticket count, VSCLD and
					// signature 1.
					get
					{
						if (z16_2_eventLabel_IsNull)throw new InvalidOperationException("MemJouR.z16_2_eventLabel_IsNull");
						return BufferConverter.GetByte(Buffer, CurrentOffset + z16_2_eventLabel_Offset);
					}
					set
					{
						if (z16_2_eventLabel_IsNull)throw new InvalidOperationException("MemJouR.z16_2_eventLabel_IsNull");
						// The target must be a type-16 record before this write. Otherwise the
						// setter throws, and the byte is not changed.
						CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z16_2_eventLabel_Offset, value);
					}
				}

				#endregion


				#region HASH8

				/// <summary>Copy current of src to current of this</summary>
				public void z16_2_hash8_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 16.
					if (!z16_2_hash8_IsNull && !src.z16_2_hash8_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_2_hash8_Offset, src.Buffer, src.CurrentOffset + src.z16_2_hash8_Offset, z16_2_hash8_Size, src.z16_2_hash8_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_2_hash8_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_2_hash8</summary>
				public int z16_2_hash8_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 6); } }

				/// <summary>size of field z16_2_hash8</summary>
				public int z16_2_hash8_Size { get { return 4; } }

				/// <summary>Get/Set field at current position<br />[event] HASH8 (binaer, little-endian)</summary>
				public byte[] z16_2_hash8
				{
					get
					{
						if (z16_2_hash8_IsNull)throw new InvalidOperationException("MemJouR.z16_2_hash8_IsNull");
						// The hash is returned as raw bytes in stored order. No endianness
						// conversion is made here.
						return BufferConverter.Clone(Buffer, CurrentOffset + z16_2_hash8_Offset, z16_2_hash8_Size);
					}
					set
					{
						if (z16_2_hash8_IsNull)throw new InvalidOperationException("MemJouR.z16_2_hash8_IsNull");
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_2_hash8_Offset, value, 0, z16_2_hash8_Size);
					}
				}

				#endregion


				#region Freischalter

				/// <summary>Copy current of src to current of this</summary>
				public void z16_2_frei_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 16.
					if (!z16_2_frei_IsNull && !src.z16_2_frei_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_2_frei_Offset, src.Buffer, src.CurrentOffset + src.z16_2_frei_Offset, z16_2_frei_Size, src.z16_2_frei_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_2_frei_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_2_frei</summary>
				public int z16_2_frei_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 10); } }

				/// <summary>size of field z16_2_frei</summary>
				public int z16_2_frei_Size { get { return 17; } }

				/// <summary>Get/Set field at current position<br />[event] reserve</summary>
				public byte[] z16_2_frei
				{
					// Reserve of 17 bytes, from +10 through +26, closing the event layout at the
					// same end as the other type-16 layouts.
					get
					{
						if (z16_2_frei_IsNull)throw new InvalidOperationException("MemJouR.z16_2_frei_IsNull");
						return BufferConverter.Clone(Buffer, CurrentOffset + z16_2_frei_Offset, z16_2_frei_Size);
					}
					set
					{
						if (z16_2_frei_IsNull)throw new InvalidOperationException("MemJouR.z16_2_frei_IsNull");
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_2_frei_Offset, value, 0, z16_2_frei_Size);
					}
				}

				#endregion
		#endregion


		#region Zelle 16

				#region vsclD

				/// <summary>Copy current of src to current of this</summary>
				public void z16_3_vsclD_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 16.
					if (!z16_3_vsclD_IsNull && !src.z16_3_vsclD_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_3_vsclD_Offset, src.Buffer, src.CurrentOffset + src.z16_3_vsclD_Offset, z16_3_vsclD_Size, src.z16_3_vsclD_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_3_vsclD_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_3_vsclD</summary>
				public int z16_3_vsclD_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 5); } }

				/// <summary>size of field z16_3_vsclD</summary>
				public int z16_3_vsclD_Size { get { return 14; } }

				/// <summary>Get/Set field at current position<br />[verschlp.] VSCLD</summary>
				public byte[] z16_3_vsclD
				{
					// Verschlp. layout: VSCLD at daten+5..18, date/time at +19..25 and reserve at
					// +26.
					get
					{
						if (z16_3_vsclD_IsNull)throw new InvalidOperationException("MemJouR.z16_3_vsclD_IsNull");
						return BufferConverter.Clone(Buffer, CurrentOffset + z16_3_vsclD_Offset, z16_3_vsclD_Size);
					}
					set
					{
						if (z16_3_vsclD_IsNull)throw new InvalidOperationException("MemJouR.z16_3_vsclD_IsNull");
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_3_vsclD_Offset, value, 0, z16_3_vsclD_Size);
					}
				}

				#endregion


				#region dateAndTime

				/// <summary>Copy current of src to current of this</summary>
				public void z16_3_dateAndTime_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 16.
					if (!z16_3_dateAndTime_IsNull && !src.z16_3_dateAndTime_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_3_dateAndTime_Offset, src.Buffer, src.CurrentOffset + src.z16_3_dateAndTime_Offset, z16_3_dateAndTime_Size, src.z16_3_dateAndTime_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_3_dateAndTime_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_3_dateAndTime</summary>
				public int z16_3_dateAndTime_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 19); } }

				/// <summary>size of field z16_3_dateAndTime</summary>
				public int z16_3_dateAndTime_Size { get { return 7; } }

				/// <summary>Get/Set field at current position<br />[verschlp.] DateAndTime</summary>
				public byte[] z16_3_dateAndTime
				{
					// Date/time is handled as 7 raw bytes, not converted to DateTime as in the
					// type-249 fields.
					get
					{
						if (z16_3_dateAndTime_IsNull)throw new InvalidOperationException("MemJouR.z16_3_dateAndTime_IsNull");
						return BufferConverter.Clone(Buffer, CurrentOffset + z16_3_dateAndTime_Offset, z16_3_dateAndTime_Size);
					}
					set
					{
						if (z16_3_dateAndTime_IsNull)throw new InvalidOperationException("MemJouR.z16_3_dateAndTime_IsNull");
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_3_dateAndTime_Offset, value, 0, z16_3_dateAndTime_Size);
					}
				}

				#endregion


				#region Freischalter

				/// <summary>Copy current of src to current of this</summary>
				public void z16_3_frei_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 16.
					if (!z16_3_frei_IsNull && !src.z16_3_frei_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_3_frei_Offset, src.Buffer, src.CurrentOffset + src.z16_3_frei_Offset, z16_3_frei_Size, src.z16_3_frei_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_3_frei_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_3_frei</summary>
				public int z16_3_frei_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 26); } }

				/// <summary>size of field z16_3_frei</summary>
				public int z16_3_frei_Size { get { return 1; } }

				/// <summary>Get/Set field at current position<br />[verschlp.] reserve</summary>
				public byte z16_3_frei
				{
					// A single byte at daten+26, the last byte shared by all type-16 layouts.
					get
					{
						if (z16_3_frei_IsNull)throw new InvalidOperationException("MemJouR.z16_3_frei_IsNull");
						return BufferConverter.GetByte(Buffer, CurrentOffset + z16_3_frei_Offset);
					}
					set
					{
						if (z16_3_frei_IsNull)throw new InvalidOperationException("MemJouR.z16_3_frei_IsNull");
						CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z16_3_frei_Offset, value);
					}
				}

				#endregion
		#endregion

		#region Zelle 16

				#region receiptSignature1

				/// <summary>Copy current of src to current of this</summary>
				public void z16_4_receiptSignature1_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 16.
					if (!z16_4_receiptSignature1_IsNull && !src.z16_4_receiptSignature1_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_4_receiptSignature1_Offset, src.Buffer, src.CurrentOffset + src.z16_4_receiptSignature1_Offset, z16_4_receiptSignature1_Size, src.z16_4_receiptSignature1_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_4_receiptSignature1_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_4_receiptSignature1</summary>
				public int z16_4_receiptSignature1_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 5); } }

				/// <summary>size of field z16_4_receiptSignature1</summary>
				public int z16_4_receiptSignature1_Size { get { return 10; } }

				/// <summary>Get/Set field at current position<br />[signatur] Bondrucker-Signatur 1</summary>
				public byte[] z16_4_receiptSignature1
				{
					// Signature layout: signature 1 at daten+5..14, signature 2 at +15..24 and
					// reserve at +25..26.
					get
					{
						if (z16_4_receiptSignature1_IsNull)throw new InvalidOperationException("MemJouR.z16_4_receiptSignature1_IsNull");
						return BufferConverter.Clone(Buffer, CurrentOffset + z16_4_receiptSignature1_Offset, z16_4_receiptSignature1_Size);
					}
					set
					{
						if (z16_4_receiptSignature1_IsNull)throw new InvalidOperationException("MemJouR.z16_4_receiptSignature1_IsNull");
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_4_receiptSignature1_Offset, value, 0, z16_4_receiptSignature1_Size);
					}
				}

				#endregion


				#region receiptSignature2

				/// <summary>Copy current of src to current of this</summary>
				public void z16_4_receiptSignature2_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 16.
					if (!z16_4_receiptSignature2_IsNull && !src.z16_4_receiptSignature2_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_4_receiptSignature2_Offset, src.Buffer, src.CurrentOffset + src.z16_4_receiptSignature2_Offset, z16_4_receiptSignature2_Size, src.z16_4_receiptSignature2_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_4_receiptSignature2_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_4_receiptSignature2</summary>
				public int z16_4_receiptSignature2_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 15); } }

				/// <summary>size of field z16_4_receiptSignature2</summary>
				public int z16_4_receiptSignature2_Size { get { return 10; } }

				/// <summary>Get/Set field at current position<br />[signatur] Bondrucker-Signatur 2</summary>
				public byte[] z16_4_receiptSignature2
				{
					get
					{
						if (z16_4_receiptSignature2_IsNull)throw new InvalidOperationException("MemJouR.z16_4_receiptSignature2_IsNull");
						return BufferConverter.Clone(Buffer, CurrentOffset + z16_4_receiptSignature2_Offset, z16_4_receiptSignature2_Size);
					}
					set
					{
						if (z16_4_receiptSignature2_IsNull)throw new InvalidOperationException("MemJouR.z16_4_receiptSignature2_IsNull");
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_4_receiptSignature2_Offset, value, 0, z16_4_receiptSignature2_Size);
					}
				}

				#endregion


				#region Freischalter

				/// <summary>Copy current of src to current of this</summary>
				public void z16_4_frei_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 16.
					if (!z16_4_frei_IsNull && !src.z16_4_frei_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_4_frei_Offset, src.Buffer, src.CurrentOffset + src.z16_4_frei_Offset, z16_4_frei_Size, src.z16_4_frei_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool z16_4_frei_IsNull { get { return (zCode != 16); } }

				/// <summary>offset relative to current for field z16_4_frei</summary>
				public int z16_4_frei_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 25); } }

				/// <summary>size of field z16_4_frei</summary>
				public int z16_4_frei_Size { get { return 2; } }

				/// <summary>Get/Set field at current position<br />[signatur] reserve</summary>
				public byte[] z16_4_frei
				{
					get
					{
						if (z16_4_frei_IsNull)throw new InvalidOperationException("MemJouR.z16_4_frei_IsNull");
						return BufferConverter.Clone(Buffer, CurrentOffset + z16_4_frei_Offset, z16_4_frei_Size);
					}
					set
					{
						if (z16_4_frei_IsNull)throw new InvalidOperationException("MemJouR.z16_4_frei_IsNull");
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z16_4_frei_Offset, value, 0, z16_4_frei_Size);
					}
				}

				#endregion
		#endregion

		#region Zelle 249

				#region Kennung

				/// <summary>Copy current of src to current of this</summary>
				public void zF9_kennung_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 249, the value of
					// ZC.STOERUNGSCODE.
					if (!zF9_kennung_IsNull && !src.zF9_kennung_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zF9_kennung_Offset, src.Buffer, src.CurrentOffset + src.zF9_kennung_Offset, zF9_kennung_Size, src.zF9_kennung_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool zF9_kennung_IsNull { get { return (zCode != 249); } }

				/// <summary>offset relative to current for field zF9_kennung</summary>
				public int zF9_kennung_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 0); } }

				/// <summary>size of field zF9_kennung</summary>
				public int zF9_kennung_Size { get { return 1; } }

				/// <summary>Get/Set field at current position<br />[service] Kennung = 0x7F</summary>
				public byte zF9_kennung
				{
					// Type-249 layout starts at daten+0, unlike type 16, which starts at +5.
					// Kennung is at +0, Zusatz at +1, code at +2..5, time at +6..7, date at +8..9,
					// reserve at +10..26 and checksum at +27.
					get
					{
						if (zF9_kennung_IsNull)throw new InvalidOperationException("MemJouR.zF9_kennung_IsNull");
						return BufferConverter.GetByte(Buffer, CurrentOffset + zF9_kennung_Offset);
					}
					set
					{
						if (zF9_kennung_IsNull)throw new InvalidOperationException("MemJouR.zF9_kennung_IsNull");
						CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + zF9_kennung_Offset, value);
					}
				}

				#endregion


				#region Zusatz

				/// <summary>Copy current of src to current of this</summary>
				public void zF9_zusatz_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 249.
					if (!zF9_zusatz_IsNull && !src.zF9_zusatz_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zF9_zusatz_Offset, src.Buffer, src.CurrentOffset + src.zF9_zusatz_Offset, zF9_zusatz_Size, src.zF9_zusatz_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool zF9_zusatz_IsNull { get { return (zCode != 249); } }

				/// <summary>offset relative to current for field zF9_zusatz</summary>
				public int zF9_zusatz_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 1); } }

				/// <summary>size of field zF9_zusatz</summary>
				public int zF9_zusatz_Size { get { return 1; } }

				/// <summary>Get/Set field at current position<br />[service] Zusatz</summary>
				public byte zF9_zusatz
				{
					get
					{
						if (zF9_zusatz_IsNull)throw new InvalidOperationException("MemJouR.zF9_zusatz_IsNull");
						return BufferConverter.GetByte(Buffer, CurrentOffset + zF9_zusatz_Offset);
					}
					set
					{
						if (zF9_zusatz_IsNull)throw new InvalidOperationException("MemJouR.zF9_zusatz_IsNull");
						CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + zF9_zusatz_Offset, value);
					}
				}

				#endregion


				#region code

				/// <summary>Copy current of src to current of this</summary>
				public void zF9_code_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 249.
					if (!zF9_code_IsNull && !src.zF9_code_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zF9_code_Offset, src.Buffer, src.CurrentOffset + src.zF9_code_Offset, zF9_code_Size, src.zF9_code_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool zF9_code_IsNull { get { return (zCode != 249); } }

				/// <summary>offset relative to current for field zF9_code</summary>
				public int zF9_code_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 2); } }

				/// <summary>size of field zF9_code</summary>
				public int zF9_code_Size { get { return 4; } }

				/// <summary>Get/Set field at current position<br />[service] ServiceCode 0x0404EEEE - 0xFCFBEEEE
				/// <br />[brokenPower] Gesamtspeicher getrennt<br />10000001</summary>
				public int zF9_code
				{
					// The 4 bytes at daten+2..5 are read as one Int32, with the same flag passed
					// on both read and write so the byte order stays consistent.
					get
					{
						if (zF9_code_IsNull)throw new InvalidOperationException("MemJouR.zF9_code_IsNull");
						return BufferConverter.GetInt32(Buffer, CurrentOffset + zF9_code_Offset, true);
					}
					set
					{
						if (zF9_code_IsNull)throw new InvalidOperationException("MemJouR.zF9_code_IsNull");
						CurrentModified = BufferConverter.SetInt32(Buffer, CurrentOffset + zF9_code_Offset, value, true);
					}
				}

				#endregion


				#region zeit

				/// <summary>Copy current of src to current of this</summary>
				public void zF9_zeit_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 249.
					if (!zF9_zeit_IsNull && !src.zF9_zeit_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zF9_zeit_Offset, src.Buffer, src.CurrentOffset + src.zF9_zeit_Offset, zF9_zeit_Size, src.zF9_zeit_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool zF9_zeit_IsNull { get { return (zCode != 249); } }

				/// <summary>offset relative to current for field zF9_zeit</summary>
				public int zF9_zeit_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 6); } }

				/// <summary>size of field zF9_zeit</summary>
				public int zF9_zeit_Size { get { return 2; } }

				/// <summary>Get/Set field at current position<br />[datetime] Zeit/Datum</summary>
				public DateTime zF9_zeit
				{
					// Time and date are stored in separate 2-byte fields, so the time read here
					// and the date read from zF9_datum must be combined by the caller.
					get
					{
						if (zF9_zeit_IsNull)throw new InvalidOperationException("MemJouR.zF9_zeit_IsNull");
						return DataConverter.GetTime(Buffer, CurrentOffset + zF9_zeit_Offset);
					}
					set
					{
						if (zF9_zeit_IsNull)throw new InvalidOperationException("MemJouR.zF9_zeit_IsNull");
						// Only the time part is written to these 2 bytes. The date goes through
						// zF9_datum.
						CurrentModified = DataConverter.SetTime(Buffer, CurrentOffset + zF9_zeit_Offset, value);
					}
				}

				#endregion


				#region datum

				/// <summary>Copy current of src to current of this</summary>
				public void zF9_datum_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 249.
					if (!zF9_datum_IsNull && !src.zF9_datum_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zF9_datum_Offset, src.Buffer, src.CurrentOffset + src.zF9_datum_Offset, zF9_datum_Size, src.zF9_datum_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool zF9_datum_IsNull { get { return (zCode != 249); } }

				/// <summary>offset relative to current for field zF9_datum</summary>
				public int zF9_datum_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 8); } }

				/// <summary>size of field zF9_datum</summary>
				public int zF9_datum_Size { get { return 2; } }

				/// <summary>Get/Set field at current position<br />[datetime] Datum</summary>
				public DateTime zF9_datum
				{
					get
					{
						if (zF9_datum_IsNull)throw new InvalidOperationException("MemJouR.zF9_datum_IsNull");
						return DataConverter.GetDate(Buffer, CurrentOffset + zF9_datum_Offset);
					}
					set
					{
						if (zF9_datum_IsNull)throw new InvalidOperationException("MemJouR.zF9_datum_IsNull");
						CurrentModified = DataConverter.SetDate(Buffer, CurrentOffset + zF9_datum_Offset, value);
					}
				}

				#endregion


				#region frei

				/// <summary>Copy current of src to current of this</summary>
				public void zF9_frei_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 249.
					if (!zF9_frei_IsNull && !src.zF9_frei_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zF9_frei_Offset, src.Buffer, src.CurrentOffset + src.zF9_frei_Offset, zF9_frei_Size, src.zF9_frei_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool zF9_frei_IsNull { get { return (zCode != 249); } }

				/// <summary>offset relative to current for field zF9_frei</summary>
				public int zF9_frei_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 10); } }

				/// <summary>size of field zF9_frei</summary>
				public int zF9_frei_Size { get { return 17; } }

				/// <summary>Get/Set field at current position<br />[service] reserve</summary>
				public byte[] zF9_frei
				{
					get
					{
						if (zF9_frei_IsNull)throw new InvalidOperationException("MemJouR.zF9_frei_IsNull");
						return BufferConverter.Clone(Buffer, CurrentOffset + zF9_frei_Offset, zF9_frei_Size);
					}
					set
					{
						if (zF9_frei_IsNull)throw new InvalidOperationException("MemJouR.zF9_frei_IsNull");
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zF9_frei_Offset, value, 0, zF9_frei_Size);
					}
				}

				#endregion


				#region cs

				/// <summary>Copy current of src to current of this</summary>
				public void zF9_cs_CopyCurrent(MemJouR src)
				{
					// The copy is skipped unless both records are type 249.
					if (!zF9_cs_IsNull && !src.zF9_cs_IsNull)
					{
						CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zF9_cs_Offset, src.Buffer, src.CurrentOffset + src.zF9_cs_Offset, zF9_cs_Size, src.zF9_cs_Size);
					}
				}

				/// <summary>true when field at current position is null</summary>
				public bool zF9_cs_IsNull { get { return (zCode != 249); } }

				/// <summary>offset relative to current for field zF9_cs</summary>
				public int zF9_cs_Offset { get { return (int)(GetOffset<Offset.Impl.Offset_JOUR_FRAME>().daten + 27); } }

				/// <summary>size of field zF9_cs</summary>
				public int zF9_cs_Size { get { return 1; } }

				/// <summary>Get/Set field at current position<br />[service] Checksumme ueber Kennung..Flow</summary>
				public byte zF9_cs
				{
					// The checksum byte sits at daten+27, after all fields it covers. None of the
					// setters above recompute it, so it keeps its old value until written here.
					get
					{
						if (zF9_cs_IsNull)throw new InvalidOperationException("MemJouR.zF9_cs_IsNull");
						return BufferConverter.GetByte(Buffer, CurrentOffset + zF9_cs_Offset);
					}
					set
					{
						if (zF9_cs_IsNull)throw new InvalidOperationException("MemJouR.zF9_cs_IsNull");
						CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + zF9_cs_Offset, value);
					}
				}

				#endregion
		#endregion
	}
}
