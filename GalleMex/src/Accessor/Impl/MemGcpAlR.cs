using GalleMex.Accessor;
using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex.Offset.Impl;
using System;
using System.Text;



namespace GalleMex.Accessor.Impl
{
	/// <summary>
	/// Accessor for the single GCP_AL record, which holds eight KSTR48 text entries; it exists only
	/// when MemFa.gcpAnz is non-zero.
	/// </summary>
	public sealed class MemGcpAlR : DataAccessor
	{
		/// <summary>
		/// Initialisiert eine neue instanz der <see cref="T:MemGcpAlR"/>klasse.
		/// </summary>
		public MemGcpAlR(DataAccessors data)
			: base(data)
		{

		}

		/// <summary>
		/// Gibt das zugehörende <see cref="MemFa"/> zurück.
		/// </summary>
		public MemFa MemFa
		{
			get { return Data.MemFa; }
		}

		/// <summary>
		/// Gibt das zugehörende <see cref="MemRa"/> zurück.
		/// </summary>
		public MemRa MemRa
		{
			get { return Data.MemRa; }
		}

		/// <summary>
		/// ruft die Ursprungsadresse ab.
		/// </summary>
		public override int Org
		{
			get
			{
				return Data.OrgRam;
			}
		}

		/// <summary>
		/// ruft die Anzahl (Records) des Speicherbereiches ab.
		/// </summary>
		public override int Anz
		{
			get
			{
				// The area is either absent or exactly one record, so any non-zero gcpAnz yields
				// 1, never the count itself.
				return ((MemFa.gcpAnz == 0) ? 0 : 1);
			}
		}

		/// <summary>
		/// ruft die Größe des Speicherbereiches ab.
		/// </summary>
		public override int Size
		{
			get
			{
				// Size comes from the offset layout for the current data version, not from a
				// constant, so it follows layout changes.
				return (int)Data.OffsetManager.GetOffsetSize<Offset_GCP_AL>();
			}
		}

		/// <summary>
		/// ruft die Adresse des Speicherbereiches ab.
		/// </summary>
		public override int Ptr
		{
			get
			{
				return (int)MemFa.gcpAlPtr;
			}
			// Writing Ptr writes straight through to MemFa, so the pointer lives in MemFa's
			// buffer, not in this accessor.
			internal set
			{
				MemFa.gcpAlPtr = (uint)value;
			}
		}

		protected override int OnInit_Offsets()
		{
			int size = 0;

			// text
			size += this.text_Size;

			// The locally summed text size is not used; the reserved space is Anz * Size, so 0
			// when the area is absent.
			return Anz * Size;
		}

		protected override void OnInit_Ptr(int address)
		{
			// The stored pointer is absolute: the area's relative address plus the RAM origin.
			MemFa.gcpAlPtr = (uint)(Org + address);
		}

		/// <summary>
		/// ruft die Informationen über die öffentlichen Datenbereiche des Speicherausschnitts ab.
		/// </summary>
		protected override DataBlockInfo[] OnInit_Cs()
		{
			var blocks = new DataBlockInfo[]
			{
				new DataBlockInfo(true, 0, 0),
			};

			return blocks;
		}

		internal override void OnDefault(int record)
		{
			// text
			for (int i = 0; i < this.text_Anz; i++)
			{
				// Every one of the eight text entries starts with attribute byte 0x80; the string
				// bytes are left untouched here.
				this.Set_text_attr(i, new bits8<Offset_KSTR_ATTR>((byte)0x80));
			}
		}

		internal override void OnMerge(DataAccessor accessor, DataMergeType type)
		{
			// Only a merge that includes eProgSp copies this record; other merge types leave it
			// unchanged.
			if ((type & DataMergeType.eProgSp) != 0)
			{
				CopyCurrent(accessor);
			}
		}

		/// <summary>
		/// kopiert die Daten  von der Klasse <paramref name="src"/> in die Klasse <see cref="text"/>.
		/// </summary>
		/// <param name="src">Die Klasse <see cref="MemGcpAlR"/>, dessen Eigenschaften auf die Klasse <see cref="text"/> kopiert wird.</param>
		public void text_CopyCurrent(MemGcpAlR src)
		{
			if (!text_IsNull && !src.text_IsNull)
			{
				// Both sizes are passed so the copy can handle source and target layouts of
				// different length.
				this.CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + text_Offset, src.Buffer, src.CurrentOffset + src.text_Offset, text_Size, src.text_Size);
			}
		}
		/// <summary>
		/// ruft eine Wert ab, der angibt, ob der Wert <see langword="null"/> ist.
		///
		/// Text oder Einblendtext
		/// </summary>
		public bool text_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// ruft die Versatz zum Anfang der Gruppe bzw. Struktur ab.
		/// </summary>
		public int text_Offset
		{
			get { return (int)GetOffset<Offset_GCP_AL>().text; }
		}

		/// <summary>
		/// ruft die Größe ab.
		/// </summary>
		public int text_Size
		{
			// All eight KSTR48 entries together, e.g. 8 entries of 49 bytes would give 392.
			get { return GetOffsetSize<Offset_KSTR48>() * 8; }
		}

		/// <summary>
		/// ruft die Anzahl ab.
		/// </summary>
		public int text_Anz
		{
			get
			{
				if (text_IsNull) return 0;
				return 8;
			}
		}


		/// <summary>
		/// ruft die KaTuMoear- und 
		///   neues Attribut für StartWebCenter-Texte ab.
		/// </summary>
		public bits8<Offset_KSTR_ATTR> Get_text_attr(int idx0)
		{
			if (idx0 >= text_Anz) throw new IndexOutOfRangeException("MemGcpAlR.text_Anz");
			// Entry address is record start + text offset + idx0 * entry size + attr offset.
			// Negative idx0 passes the check.
			return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + text_Offset + idx0*GetOffsetSize<Offset_KSTR48>() + (int)GetOffset<Offset_KSTR48>().attr));
		}

		/// <summary>
		/// setzt die KaTuMoear- und 
		///   neues Attribut für StartWebCenter-Texte.
		/// </summary>
		public void Set_text_attr(int idx0, bits8<Offset_KSTR_ATTR> value)
		{
			if (idx0 >= text_Anz) throw new IndexOutOfRangeException("MemGcpAlR.text_Anz");
			CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + text_Offset + idx0*GetOffsetSize<Offset_KSTR48>() + (int)GetOffset<Offset_KSTR48>().attr, value.Data);
		}

		/// <summary>
		/// ruft die 48 Zeichen Text.
		/// </summary>
		public string Get_text_str(int idx0)
		{
			if (idx0 >= text_Anz) throw new IndexOutOfRangeException("MemGcpAlR.text_Anz");
			// The string length is the entry size minus the str offset, so it runs to the end of
			// the entry.
			return BufferConverter.GetString(Buffer, CurrentOffset + text_Offset + idx0*GetOffsetSize<Offset_KSTR48>() + (int)GetOffset<Offset_KSTR48>().str, GetOffsetSize<Offset_KSTR48>() - (int)GetOffset<Offset_KSTR48>().str, Data.CodePage);
		}

		/// <summary>
		/// setzt die 48 Zeichen Text.
		/// </summary>
		public void Set_text_str(int idx0, string value)
		{
			if (idx0 >= text_Anz) throw new IndexOutOfRangeException("MemGcpAlR.text_Anz");
			CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + text_Offset + idx0*GetOffsetSize<Offset_KSTR48>() + (int)GetOffset<Offset_KSTR48>().str, GetOffsetSize<Offset_KSTR48>() - (int)GetOffset<Offset_KSTR48>().str, value, Data.CodePage);
		}
	} // class
} // namespace
