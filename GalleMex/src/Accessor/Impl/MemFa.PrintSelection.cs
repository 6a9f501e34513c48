using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex.Offset.Impl;
using System;
using System.Diagnostics;

namespace GalleMex.Accessor.Impl
{
	public sealed partial class MemFa : DataAccessor
	{
		#region sleepModZeit
		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int sleepModZeit_Offset
		{
			get
			{
				// The offset is relative to the start of the record. Every accessor adds
				// CurrentOffset to reach the absolute position in Buffer.
				return (int)GetOffset<Offset_FA>().sleepModZeit;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int sleepModZeit_Size
		{
			get
			{
				return 1;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public byte sleepModZeit
		{
			get
			{
				// Checked before the buffer is touched, so a missing field throws
				// InvalidOperationException instead of reading foreign bytes.
				if(sleepModZeit_IsNull)
					throw new InvalidOperationException("MemFa.sleepModZeit_IsNull");
				// One byte at the record start plus the field offset.
				return BufferConverter.GetByte(Buffer, CurrentOffset + sleepModZeit_Offset);
			}
			set
			{
				if(sleepModZeit_IsNull)
					throw new InvalidOperationException("MemFa.sleepModZeit_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + sleepModZeit_Offset, value);
			}
		}
		#endregion

		#endregion
		#region saldoGrenze
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void saldoGrenze_CopyCurrent(MemFa src)
		{
			// Copies only when the field exists in both records. Both sizes are passed, so
			// BufferConverter.Copy receives the length of the target and the length of the source.
			// Here both IsNull getters return false, so the copy always runs.
			if (!saldoGrenze_IsNull && !src.saldoGrenze_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+saldoGrenze_Offset, src.Buffer, src.CurrentOffset+src.saldoGrenze_Offset, saldoGrenze_Size, src.saldoGrenze_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool saldoGrenze_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int saldoGrenze_Offset
		{
			get
			{
				// Offset within the record, taken from the Offset_FA layout; CurrentOffset is
				// added when the buffer is accessed.
				return (int)GetOffset<Offset_FA>().saldoGrenze;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int saldoGrenze_Size
		{
			get
			{
				return 4;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public int saldoGrenze
		{
			get
			{
				if(saldoGrenze_IsNull)
					throw new InvalidOperationException("MemFa.saldoGrenze_IsNull");
				// Four bytes read as a signed integer. The true flag must match the one passed by
				// the setter, so both use the same byte layout.
				return BufferConverter.GetInt32(Buffer, CurrentOffset + saldoGrenze_Offset, true);
			}
			set
			{
				if(saldoGrenze_IsNull)
					throw new InvalidOperationException("MemFa.saldoGrenze_IsNull");
				// CurrentModified takes the result of SetInt32 on every write, so each assignment
				// replaces the previous flag value.
				CurrentModified = BufferConverter.SetInt32(Buffer, CurrentOffset + saldoGrenze_Offset, value, true);
			}
		}
		#endregion

		#endregion
		#region obergrenzeAutoTi
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void obergrenzeAutoTi_CopyCurrent(MemFa src)
		{
			if (!obergrenzeAutoTi_IsNull && !src.obergrenzeAutoTi_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+obergrenzeAutoTi_Offset, src.Buffer, src.CurrentOffset+src.obergrenzeAutoTi_Offset, obergrenzeAutoTi_Size, src.obergrenzeAutoTi_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool obergrenzeAutoTi_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int obergrenzeAutoTi_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().obergrenzeAutoTi;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int obergrenzeAutoTi_Size
		{
			get
			{
				return 4;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public decimal obergrenzeAutoTi
		{
			get
			{
				if(obergrenzeAutoTi_IsNull)
					throw new InvalidOperationException("MemFa.obergrenzeAutoTi_IsNull");
				// The four stored bytes are an integer that is turned into a decimal using
				// nksDruck, read at the moment of the call. Changing nksDruck therefore changes
				// how the same bytes are read and written.
				return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + obergrenzeAutoTi_Offset, nksDruck, true);
			}
			set
			{
				if(obergrenzeAutoTi_IsNull)
					throw new InvalidOperationException("MemFa.obergrenzeAutoTi_IsNull");
				// The value is stored with the nksDruck in effect at write time. Reading it back
				// under a different nksDruck yields a different decimal.
				CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + obergrenzeAutoTi_Offset, value, nksDruck, true);
			}
		}
		#endregion

		#endregion
		#region gcpZeitUmsch
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void gcpZeitUmsch_CopyCurrent(MemFa src)
		{
			if (!gcpZeitUmsch_IsNull && !src.gcpZeitUmsch_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+gcpZeitUmsch_Offset, src.Buffer, src.CurrentOffset+src.gcpZeitUmsch_Offset, gcpZeitUmsch_Size, src.gcpZeitUmsch_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool gcpZeitUmsch_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int gcpZeitUmsch_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().gcpZeitUmsch;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int gcpZeitUmsch_Size
		{
			get
			{
				return 2;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public DateTime gcpZeitUmsch
		{
			get
			{
				if(gcpZeitUmsch_IsNull)
					throw new InvalidOperationException("MemFa.gcpZeitUmsch_IsNull");
				// The time is kept in two bytes, so only what DataConverter.GetTime decodes from
				// those bytes comes back, not a full date.
				return DataConverter.GetTime(Buffer, CurrentOffset + gcpZeitUmsch_Offset);
			}
			set
			{
				if(gcpZeitUmsch_IsNull)
					throw new InvalidOperationException("MemFa.gcpZeitUmsch_IsNull");
				// Writes the two-byte time encoding, and CurrentModified takes the result of
				// SetTime.
				CurrentModified = DataConverter.SetTime(Buffer, CurrentOffset + gcpZeitUmsch_Offset, value);
			}
		}
		#endregion

		#endregion
		#region bewLogoZeiBon
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void bewLogoZeiBon_CopyCurrent(MemFa src)
		{
			if (!bewLogoZeiBon_IsNull && !src.bewLogoZeiBon_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+bewLogoZeiBon_Offset, src.Buffer, src.CurrentOffset+src.bewLogoZeiBon_Offset, bewLogoZeiBon_Size, src.bewLogoZeiBon_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool bewLogoZeiBon_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int bewLogoZeiBon_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().bewLogoZeiBon;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int bewLogoZeiBon_Size
		{
			get
			{
				return 1;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public byte bewLogoZeiBon
		{
			get
			{
				if(bewLogoZeiBon_IsNull)
					throw new InvalidOperationException("MemFa.bewLogoZeiBon_IsNull");
				return BufferConverter.GetByte(Buffer, CurrentOffset + bewLogoZeiBon_Offset);
			}
			set
			{
				if(bewLogoZeiBon_IsNull)
					throw new InvalidOperationException("MemFa.bewLogoZeiBon_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + bewLogoZeiBon_Offset, value);
			}
		}
		#endregion

		#endregion
		#region bewLogoZeiGCP
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void bewLogoZeiGCP_CopyCurrent(MemFa src)
		{
			if (!bewLogoZeiGCP_IsNull && !src.bewLogoZeiGCP_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+bewLogoZeiGCP_Offset, src.Buffer, src.CurrentOffset+src.bewLogoZeiGCP_Offset, bewLogoZeiGCP_Size, src.bewLogoZeiGCP_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool bewLogoZeiGCP_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int bewLogoZeiGCP_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().bewLogoZeiGCP;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int bewLogoZeiGCP_Size
		{
			get
			{
				return 1;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public byte bewLogoZeiGCP
		{
			get
			{
				if(bewLogoZeiGCP_IsNull)
					throw new InvalidOperationException("MemFa.bewLogoZeiGCP_IsNull");
				return BufferConverter.GetByte(Buffer, CurrentOffset + bewLogoZeiGCP_Offset);
			}
			set
			{
				if(bewLogoZeiGCP_IsNull)
					throw new InvalidOperationException("MemFa.bewLogoZeiGCP_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + bewLogoZeiGCP_Offset, value);
			}
		}
		#endregion

		#endregion
		#region dawBon
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void dawBon_CopyCurrent(MemFa src)
		{
			// Copies all four bytes of the flag set, replacing every bit. Use the mask overload to
			// transfer single flags.
			if (!dawBon_IsNull && !src.dawBon_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+dawBon_Offset, src.Buffer, src.CurrentOffset+src.dawBon_Offset, dawBon_Size, src.dawBon_Size);
		}


		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert. Dabei werden nur mit mask angegebene Bits überschrieben
		/// </summary>
		public void dawBon_CopyCurrent(MemFa src, int mask)
		{
			// Only the bits set in mask are taken from the source; all other bits of the target
			// keep their value. The dawBon_Size bytes of this record set the width.
			if (!dawBon_IsNull && !src.dawBon_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset+dawBon_Offset, src.Buffer, src.CurrentOffset+src.dawBon_Offset, mask, dawBon_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool dawBon_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int dawBon_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().dawBon;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int dawBon_Size
		{
			get
			{
				return 4;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public bits32<Offset_DAW_BON> dawBon
		{
			get
			{
				if(dawBon_IsNull)
					throw new InvalidOperationException("MemFa.dawBon_IsNull");
				// The raw 32-bit word is wrapped in a bits32 typed by Offset_DAW_BON, which gives
				// the meaning of its bits. The same true flag is passed on read and write, so both
				// sides use one byte order.
				return new bits32<Offset_DAW_BON>(BufferConverter.GetUInt32(Buffer, CurrentOffset + dawBon_Offset, true));
			}
			set
			{
				if(dawBon_IsNull)
					throw new InvalidOperationException("MemFa.dawBon_IsNull");
				// Only value.Data, the raw word, is stored, and the type parameter is not written
				// into the buffer.
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + dawBon_Offset, value.Data, true);
			}
		}
		#endregion

		#endregion
		#region dawAufrechnung
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void dawAufrechnung_CopyCurrent(MemFa src)
		{
			if (!dawAufrechnung_IsNull && !src.dawAufrechnung_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+dawAufrechnung_Offset, src.Buffer, src.CurrentOffset+src.dawAufrechnung_Offset, dawAufrechnung_Size, src.dawAufrechnung_Size);
		}


		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert. Dabei werden nur mit mask angegebene Bits überschrieben
		/// </summary>
		public void dawAufrechnung_CopyCurrent(MemFa src, int mask)
		{
			if (!dawAufrechnung_IsNull && !src.dawAufrechnung_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset+dawAufrechnung_Offset, src.Buffer, src.CurrentOffset+src.dawAufrechnung_Offset, mask, dawAufrechnung_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool dawAufrechnung_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int dawAufrechnung_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().dawAufrechnung;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int dawAufrechnung_Size
		{
			get
			{
				return 4;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public bits32<Offset_DAW_BON> dawAufrechnung
		{
			get
			{
				if(dawAufrechnung_IsNull)
					throw new InvalidOperationException("MemFa.dawAufrechnung_IsNull");
				// Read with the Offset_DAW_BON layout, matching the type of the property.
				return new bits32<Offset_DAW_BON>(BufferConverter.GetUInt32(Buffer, CurrentOffset + dawAufrechnung_Offset, true));
			}
			set
			{
				if(dawAufrechnung_IsNull)
					throw new InvalidOperationException("MemFa.dawAufrechnung_IsNull");
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + dawAufrechnung_Offset, value.Data, true);
			}
		}
		#endregion

		#endregion
		#region dawTiBon
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void dawTiBon_CopyCurrent(MemFa src)
		{
			if (!dawTiBon_IsNull && !src.dawTiBon_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+dawTiBon_Offset, src.Buffer, src.CurrentOffset+src.dawTiBon_Offset, dawTiBon_Size, src.dawTiBon_Size);
		}


		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert. Dabei werden nur mit mask angegebene Bits überschrieben
		/// </summary>
		public void dawTiBon_CopyCurrent(MemFa src, int mask)
		{
			if (!dawTiBon_IsNull && !src.dawTiBon_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset+dawTiBon_Offset, src.Buffer, src.CurrentOffset+src.dawTiBon_Offset, mask, dawTiBon_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool dawTiBon_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int dawTiBon_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().dawTiBon;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int dawTiBon_Size
		{
			get
			{
				return 4;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public bits32<Offset_DAW_TI_BON> dawTiBon
		{
			get
			{
				if(dawTiBon_IsNull)
					throw new InvalidOperationException("MemFa.dawTiBon_IsNull");
				// Wrapped with Offset_DAW_TI_BON, the layout type of this flag set.
				return new bits32<Offset_DAW_TI_BON>(BufferConverter.GetUInt32(Buffer, CurrentOffset + dawTiBon_Offset, true));
			}
			set
			{
				if(dawTiBon_IsNull)
					throw new InvalidOperationException("MemFa.dawTiBon_IsNull");
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + dawTiBon_Offset, value.Data, true);
			}
		}
		#endregion

		#endregion
		#region dawTiGcp
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void dawTiGcp_CopyCurrent(MemFa src)
		{
			if (!dawTiGcp_IsNull && !src.dawTiGcp_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+dawTiGcp_Offset, src.Buffer, src.CurrentOffset+src.dawTiGcp_Offset, dawTiGcp_Size, src.dawTiGcp_Size);
		}


		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert. Dabei werden nur mit mask angegebene Bits überschrieben
		/// </summary>
		public void dawTiGcp_CopyCurrent(MemFa src, int mask)
		{
			if (!dawTiGcp_IsNull && !src.dawTiGcp_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset+dawTiGcp_Offset, src.Buffer, src.CurrentOffset+src.dawTiGcp_Offset, mask, dawTiGcp_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool dawTiGcp_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int dawTiGcp_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().dawTiGcp;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int dawTiGcp_Size
		{
			get
			{
				return 4;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public bits32<Offset_DAW_TI_GCP> dawTiGcp
		{
			get
			{
				if(dawTiGcp_IsNull)
					throw new InvalidOperationException("MemFa.dawTiGcp_IsNull");
				// Wrapped with Offset_DAW_TI_GCP, the layout type of this flag set.
				return new bits32<Offset_DAW_TI_GCP>(BufferConverter.GetUInt32(Buffer, CurrentOffset + dawTiGcp_Offset, true));
			}
			set
			{
				if(dawTiGcp_IsNull)
					throw new InvalidOperationException("MemFa.dawTiGcp_IsNull");
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + dawTiGcp_Offset, value.Data, true);
			}
		}
		#endregion

		#endregion
		#region dawFiBer
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void dawFiBer_CopyCurrent(MemFa src)
		{
			if (!dawFiBer_IsNull && !src.dawFiBer_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+dawFiBer_Offset, src.Buffer, src.CurrentOffset+src.dawFiBer_Offset, dawFiBer_Size, src.dawFiBer_Size);
		}


		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert. Dabei werden nur mit mask angegebene Bits überschrieben
		/// </summary>
		public void dawFiBer_CopyCurrent(MemFa src, int mask)
		{
			if (!dawFiBer_IsNull && !src.dawFiBer_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset+dawFiBer_Offset, src.Buffer, src.CurrentOffset+src.dawFiBer_Offset, mask, dawFiBer_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool dawFiBer_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int dawFiBer_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().dawFiBer;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int dawFiBer_Size
		{
			get
			{
				return 4;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public bits32<Offset_DAW_FI_BER> dawFiBer
		{
			get
			{
				if(dawFiBer_IsNull)
					throw new InvalidOperationException("MemFa.dawFiBer_IsNull");
				// Wrapped with Offset_DAW_FI_BER, the layout type of this flag set.
				return new bits32<Offset_DAW_FI_BER>(BufferConverter.GetUInt32(Buffer, CurrentOffset + dawFiBer_Offset, true));
			}
			set
			{
				if(dawFiBer_IsNull)
					throw new InvalidOperationException("MemFa.dawFiBer_IsNull");
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + dawFiBer_Offset, value.Data, true);
			}
		}
		#endregion

		#endregion
		#region dawAllgBer
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void dawAllgBer_CopyCurrent(MemFa src)
		{
			if (!dawAllgBer_IsNull && !src.dawAllgBer_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+dawAllgBer_Offset, src.Buffer, src.CurrentOffset+src.dawAllgBer_Offset, dawAllgBer_Size, src.dawAllgBer_Size);
		}


		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert. Dabei werden nur mit mask angegebene Bits überschrieben
		/// </summary>
		public void dawAllgBer_CopyCurrent(MemFa src, int mask)
		{
			if (!dawAllgBer_IsNull && !src.dawAllgBer_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset+dawAllgBer_Offset, src.Buffer, src.CurrentOffset+src.dawAllgBer_Offset, mask, dawAllgBer_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool dawAllgBer_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int dawAllgBer_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().dawAllgBer;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int dawAllgBer_Size
		{
			get
			{
				return 4;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public bits32<Offset_DAW_BER> dawAllgBer
		{
			get
			{
				if(dawAllgBer_IsNull)
					throw new InvalidOperationException("MemFa.dawAllgBer_IsNull");
				// Wrapped with Offset_DAW_BER, the layout type of this flag set.
				return new bits32<Offset_DAW_BER>(BufferConverter.GetUInt32(Buffer, CurrentOffset + dawAllgBer_Offset, true));
			}
			set
			{
				if(dawAllgBer_IsNull)
					throw new InvalidOperationException("MemFa.dawAllgBer_IsNull");
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + dawAllgBer_Offset, value.Data, true);
			}
		}
		#endregion

		#endregion
		#region dawJour
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void dawJour_CopyCurrent(MemFa src)
		{
			if (!dawJour_IsNull && !src.dawJour_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+dawJour_Offset, src.Buffer, src.CurrentOffset+src.dawJour_Offset, dawJour_Size, src.dawJour_Size);
		}


		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert. Dabei werden nur mit mask angegebene Bits überschrieben
		/// </summary>
		public void dawJour_CopyCurrent(MemFa src, int mask)
		{
			if (!dawJour_IsNull && !src.dawJour_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset+dawJour_Offset, src.Buffer, src.CurrentOffset+src.dawJour_Offset, mask, dawJour_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool dawJour_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int dawJour_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().dawJour;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int dawJour_Size
		{
			get
			{
				return 4;
			}
		}

		#region Setter/Getter
		[DebuggerHidden]
		public bits32<Offset_DAW_JOUR> dawJour
		{
			get
			{
				if(dawJour_IsNull)
					throw new InvalidOperationException("MemFa.dawJour_IsNull");
				// Wrapped with Offset_DAW_JOUR, the layout type of this flag set.
				return new bits32<Offset_DAW_JOUR>(BufferConverter.GetUInt32(Buffer, CurrentOffset + dawJour_Offset, true));
			}
			set
			{
				if(dawJour_IsNull)
					throw new InvalidOperationException("MemFa.dawJour_IsNull");
				CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + dawJour_Offset, value.Data, true);
			}
		}
		#endregion

		#endregion
		#region pEZeiten
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void pEZeiten_CopyCurrent(MemFa src)
		{
			if (!pEZeiten_IsNull && !src.pEZeiten_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+pEZeiten_Offset, src.Buffer, src.CurrentOffset+src.pEZeiten_Offset, pEZeiten_Size, src.pEZeiten_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool pEZeiten_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int pEZeiten_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().pEZeiten;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int pEZeiten_Size
		{
			get
			{
				// The block is seven consecutive PE_ZEIT entries. With an entry size S it spans
				// 7*S bytes, and pEZeiten_CopyCurrent copies all seven as one unit.
				return GetOffsetSize<Offset_PE_ZEIT>()*7;
			}
		}


		[DebuggerHidden]
		public int pEZeiten_Anz
		{
			get
			{
				// A null block reports zero entries, which turns every indexed access into an
				// IndexOutOfRangeException instead of a read.
				if (pEZeiten_IsNull) return 0;
				return 7;
			}
		}



		#region Setter/Getter
		[DebuggerHidden]
		public DateTime Get_pEZeiten_anfPreis2(int idx0)
		{
			// Only the upper bound is checked against pEZeiten_Anz, which is 7 here. When the
			// block is null the count is 0, so every index throws.
			if (idx0 >= pEZeiten_Anz)
				throw new IndexOutOfRangeException("MemFa.pEZeiten_Anz");
			// The entry index times the entry size gives the start of entry idx0, and the field
			// offset then selects anfPreis2 inside it. For an entry size S, idx0 = 3 gives 3*S
			// plus the offset of anfPreis2. The result is relative to pEZeiten_Offset, so the
			// record start and the block start are added when the buffer is read.
			int idx_item = idx0 * GetOffsetSize<Offset_PE_ZEIT>() + (int)GetOffset<Offset_PE_ZEIT>().anfPreis2;

			return DataConverter.GetTime(Buffer, CurrentOffset + pEZeiten_Offset + idx_item);
		}

		[DebuggerHidden]
		public void Set_pEZeiten_anfPreis2(int idx0, DateTime value)
		{
			if (idx0 >= pEZeiten_Anz)
				throw new IndexOutOfRangeException("MemFa.pEZeiten_Anz");
			// Must use the same arithmetic as Get_pEZeiten_anfPreis2, so the written time lands
			// where it is read.
			int idx_item = idx0 * GetOffsetSize<Offset_PE_ZEIT>() + (int)GetOffset<Offset_PE_ZEIT>().anfPreis2;

			CurrentModified = DataConverter.SetTime(Buffer, CurrentOffset + pEZeiten_Offset+idx_item, value);
		}


		[DebuggerHidden]
		public DateTime Get_pEZeiten_endPreis2(int idx0)
		{
			if (idx0 >= pEZeiten_Anz)
				throw new IndexOutOfRangeException("MemFa.pEZeiten_Anz");
			// Same entry arithmetic as anfPreis2; only the field offset inside the entry differs.
			int idx_item = idx0 * GetOffsetSize<Offset_PE_ZEIT>() + (int)GetOffset<Offset_PE_ZEIT>().endPreis2;

			return DataConverter.GetTime(Buffer, CurrentOffset + pEZeiten_Offset + idx_item);
		}

		[DebuggerHidden]
		public void Set_pEZeiten_endPreis2(int idx0, DateTime value)
		{
			if (idx0 >= pEZeiten_Anz)
				throw new IndexOutOfRangeException("MemFa.pEZeiten_Anz");
			int idx_item = idx0 * GetOffsetSize<Offset_PE_ZEIT>() + (int)GetOffset<Offset_PE_ZEIT>().endPreis2;

			CurrentModified = DataConverter.SetTime(Buffer, CurrentOffset + pEZeiten_Offset+idx_item, value);
		}


		[DebuggerHidden]
		public DateTime Get_pEZeiten_anfPreis3(int idx0)
		{
			if (idx0 >= pEZeiten_Anz)
				throw new IndexOutOfRangeException("MemFa.pEZeiten_Anz");
			// Same entry arithmetic; the anfPreis3 field offset selects the third-price start time
			// of entry idx0.
			int idx_item = idx0 * GetOffsetSize<Offset_PE_ZEIT>() + (int)GetOffset<Offset_PE_ZEIT>().anfPreis3;

			return DataConverter.GetTime(Buffer, CurrentOffset + pEZeiten_Offset + idx_item);
		}

		[DebuggerHidden]
		public void Set_pEZeiten_anfPreis3(int idx0, DateTime value)
		{
			if (idx0 >= pEZeiten_Anz)
				throw new IndexOutOfRangeException("MemFa.pEZeiten_Anz");
			int idx_item = idx0 * GetOffsetSize<Offset_PE_ZEIT>() + (int)GetOffset<Offset_PE_ZEIT>().anfPreis3;

			CurrentModified = DataConverter.SetTime(Buffer, CurrentOffset + pEZeiten_Offset+idx_item, value);
		}


		[DebuggerHidden]
		public DateTime Get_pEZeiten_endPreis3(int idx0)
		{
			if (idx0 >= pEZeiten_Anz)
				throw new IndexOutOfRangeException("MemFa.pEZeiten_Anz");
			// Same entry arithmetic; the endPreis3 field offset selects the end time of entry
			// idx0.
			int idx_item = idx0 * GetOffsetSize<Offset_PE_ZEIT>() + (int)GetOffset<Offset_PE_ZEIT>().endPreis3;

			return DataConverter.GetTime(Buffer, CurrentOffset + pEZeiten_Offset + idx_item);
		}

		[DebuggerHidden]
		public void Set_pEZeiten_endPreis3(int idx0, DateTime value)
		{
			if (idx0 >= pEZeiten_Anz)
				throw new IndexOutOfRangeException("MemFa.pEZeiten_Anz");
			int idx_item = idx0 * GetOffsetSize<Offset_PE_ZEIT>() + (int)GetOffset<Offset_PE_ZEIT>().endPreis3;

			CurrentModified = DataConverter.SetTime(Buffer, CurrentOffset + pEZeiten_Offset+idx_item, value);
		}
		#endregion

		#endregion
		#region berGr
		/// <summary>
		/// Kopiert die Daten von einem zum anderen Puffer, falls der Wert null ist, wird nichts kopiert
		/// </summary>
		public void berGr_CopyCurrent(MemFa src)
		{
			if (!berGr_IsNull && !src.berGr_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset+berGr_Offset, src.Buffer, src.CurrentOffset+src.berGr_Offset, berGr_Size, src.berGr_Size);
		}


		/// <summary>
		/// true, wenn der Wert nicht gelesen oder geschrieben werden kann, bei den anderen Methoden wird eine InvalidOperationException geworfen
		/// </summary>
		public bool berGr_IsNull
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Liefert den Offset relativer zu seiner Aufnahme
		/// </summary>
		[DebuggerHidden]
		public int berGr_Offset
		{
			get
			{
				return (int)GetOffset<Offset_FA>().berGr;
			}
		}

		/// <summary>
		/// Die Länge in Bytes
		/// </summary>
		[DebuggerHidden]
		public int berGr_Size
		{
			get
			{
				// The block is a 10 by 10 grid of BER_GR entries, so with an entry size S it spans
				// 100*S bytes. The two factors must stay equal to berGr_Anz and berGr_Anz2, or the
				// index checks and the flattened offsets no longer fit inside the block.
				return GetOffsetSize<Offset_BER_GR>()*10*10;
			}
		}


		[DebuggerHidden]
		public int berGr_Anz
		{
			get
			{
				// A null block reports zero rows, so the idx0 check rejects every index.
				if (berGr_IsNull) return 0;
				return 10;
			}
		}

		[DebuggerHidden]
		public int berGr_Anz2
		{
			get
			{
				// The second dimension of the berGr grid. It is used both in the idx1 check and as
				// the row length in the offset formula.
				if (berGr_IsNull) return 0;
				return 10;
			}
		}



		#region Setter/Getter
		[DebuggerHidden]
		public ushort Get_berGr_berNr(int idx0
			, int idx1
		)
		{
			// The outer index is checked against berGr_Anz and the inner index against berGr_Anz2,
			// each separately. When berGr is null both counts are 0, so every call throws.
			if (idx0 >= berGr_Anz)
				throw new IndexOutOfRangeException("MemFa.berGr_berNr_Anz_idx0");
			if (idx1 >= berGr_Anz2)
				throw new IndexOutOfRangeException("MemFa.get_berGr_berNr_Anz_idx1");
			// Flattens the two indices into one byte offset inside the berGr block, with idx0 as
			// the outer dimension. Each outer row holds berGr_Anz2 entries of
			// GetOffsetSize<Offset_BER_GR>() bytes each. For an entry size S, idx0 = 2 and idx1 =
			// 3 give (2*10 + 3)*S, that is 23*S, plus the offset of berNr inside the entry. The
			// getter and setter must use the same formula, or they would address different bytes.
			int idx_item = idx0 * GetOffsetSize<Offset_BER_GR>() * berGr_Anz2 + idx1 * GetOffsetSize<Offset_BER_GR>() + (int)GetOffset<Offset_BER_GR>().berNr;

			// berNr is stored in a BCD form and is converted to a ushort while it is read.
			return DataConverter.GetBcdHexBcd16(Buffer, CurrentOffset + berGr_Offset + idx_item, true);
		}

		[DebuggerHidden]
		public void Set_berGr_berNr(int idx0
			, int idx1
			, ushort value
		)
		{
			if (idx0 >= berGr_Anz)
				throw new IndexOutOfRangeException("MemFa.berGr_berNr_Anz_idx0");
			if (idx1 >= berGr_Anz2)
				throw new IndexOutOfRangeException("MemFa.get_berGr_berNr_Anz_idx1");
			// Must match the formula in Get_berGr_berNr exactly, so that a value written here is
			// read back from the same bytes.
			int idx_item = idx0 * GetOffsetSize<Offset_BER_GR>() * berGr_Anz2 + idx1 * GetOffsetSize<Offset_BER_GR>() + (int)GetOffset<Offset_BER_GR>().berNr;

			// The number is converted to its BCD form before it is stored, using the same true
			// flag as the getter.
			CurrentModified = DataConverter.SetBcdHexBcd16(Buffer, CurrentOffset + berGr_Offset+idx_item, value, true);
		}


		[DebuggerHidden]
		public uint Get_berGr_von(int idx0
			, int idx1
		)
		{
			if (idx0 >= berGr_Anz)
				throw new IndexOutOfRangeException("MemFa.berGr_von_Anz_idx0");
			if (idx1 >= berGr_Anz2)
				throw new IndexOutOfRangeException("MemFa.get_berGr_von_Anz_idx1");
			// Same row-major layout as for berNr, but it ends at the offset of von inside the
			// entry. That way both fields of one entry share its base offset (idx0*10 + idx1)*S.
			int idx_item = idx0 * GetOffsetSize<Offset_BER_GR>() * berGr_Anz2 + idx1 * GetOffsetSize<Offset_BER_GR>() + (int)GetOffset<Offset_BER_GR>().von;

			// von is read as a plain unsigned 32-bit value, with no BCD conversion, unlike berNr.
			return BufferConverter.GetUInt32(Buffer, CurrentOffset + berGr_Offset + idx_item, true);
		}

		[DebuggerHidden]
		public void Set_berGr_von(int idx0
			, int idx1
			, uint value
		)
		{
			if (idx0 >= berGr_Anz)
				throw new IndexOutOfRangeException("MemFa.berGr_von_Anz_idx0");
			if (idx1 >= berGr_Anz2)
				throw new IndexOutOfRangeException("MemFa.get_berGr_von_Anz_idx1");
			// Must match Get_berGr_von, so reads and writes address the same four bytes.
			int idx_item = idx0 * GetOffsetSize<Offset_BER_GR>() * berGr_Anz2 + idx1 * GetOffsetSize<Offset_BER_GR>() + (int)GetOffset<Offset_BER_GR>().von;

			CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + berGr_Offset+idx_item, value, true);
		}
		#endregion

		#endregion
	}
}
