/*
 * Maps a 64-byte table header onto a DBSection's buffer, so each property reads or writes its
 * field in place at a fixed offset from the section's Offset: preamble at 0, signature at 1,
 * version at 16, code page at 17, modified time at 19, column count at 27, record count at 29,
 * record length at 33, table name at 37 and reserved bytes at 53. Create binds a section and
 * writes default values into a new header, while Initialize binds a section holding an existing
 * header and checks it field by field. Either one keeps the section on success, and on an
 * exception calls Release and rethrows. Multi-byte fields follow the section's Encoding.Swapping
 * and text fields its code page, so those must be set before such fields are touched.
 */
using System;
using System.Text;
using GalleMex.Helper;

namespace GalleMex.I4DB{
	public sealed class DBTableHeader{
		#region Constants
		/// <summary>
		/// Values of the preamble byte; Create and Initialize both map Encoding.Swapping true to 1
		/// and false to 2.
		/// </summary>
		internal const byte ENDING_LE_DEFAULT= 1;
		internal const byte ENDING_BE= 2;
		/// <summary>
		/// Fixed 12-character prefix of the signature; Initialize compares only these characters.
		/// </summary>
		internal const string sig= "BELVINIX DB ";
		internal const ushort CODE_PAGE_DEFAULT= 1252;
		internal const ushort COLUMN_COUNT_DEFAULT= 0;
		internal const uint RECORDS_COUNT_DEFAULT= 0;
		internal const uint RECORD_LENGTH_DEFAULT= 0;
		internal const string TABLE_NAME_DEFAULT= "";
		internal static DateTime MODIFIED_DEFAULT= DateTime.MinValue.ToUniversalTime();
		/// <summary>
		/// Shared 11-byte array of zeros that Create writes into the reserved field.
		/// </summary>
		internal static byte[] RESERVED_DEFAULT= new byte[11];
		#endregion

		#region Variables
		/// <summary>
		/// Lowest version Initialize accepts; it also accepts this plus one, so with 16 both 1.0
		/// and 1.1 headers pass.
		/// </summary>
		internal byte VERSION= 16;
		private DBSection _section= DBSection.Empty;
		#endregion

		#region Constructors

		internal DBTableHeader(){
		}
		#endregion

		#region Internal (Package) methods
		/// <summary>
		/// Creates a version 1.0 header, since 16 is major 1, minor 0.
		/// </summary>
		internal void Create(DBSection section){
			Create (section, (byte)16);
		}
		internal void Create(DBSection section, byte version){
			if (section==null){
				throw new ArgumentNullException ("section");
			}
			if (section.IsEmpty){
				throw new ArgumentException ("The '"+"section"+"' value should not be empty.");
			}
			// A section of exactly 64 bytes is accepted; anything shorter is rejected before any
			// byte is written.
			if (section.Length<SizeOf){
				throw new ArgumentException ("The '"+"section"+"' length value must be greater than size of table header.");
			}
			try {
				_section= section;

				// Written first, matching the Swapping that the later multi-byte writes use.
				this.Preamble= (byte)((_section.Encoding.Swapping) ? ENDING_LE_DEFAULT : ENDING_BE);
				this.CodePage= (ushort)_section.Encoding.CodePage;
				// The Version setter on the next line writes the same signature again, so this
				// value is replaced by an equal one.
				this.Signature= GetVersionedSignature (version);
				this.Version= version; //! after the "CodePage"
				this.Modified= MODIFIED_DEFAULT;
				this.ColumnCount= COLUMN_COUNT_DEFAULT;
				this.RecordsCount= RECORDS_COUNT_DEFAULT;
				this.RecordLength= RECORD_LENGTH_DEFAULT;
				this.TableName= TABLE_NAME_DEFAULT;
				this.Reserved= RESERVED_DEFAULT;
			}catch(Exception ex){
				Release();
				throw ex;
			}
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Upper nibble is the major number and lower nibble the minor. For example, 16 gives
		/// "BELVINIX DB 1.0" and 17 gives "BELVINIX DB 1.1". Only a major number of 0 to 9 keeps
		/// the text at the 15 bytes of the field.
		/// </summary>
		private string GetVersionedSignature(byte version){
			byte vUpper= (byte)(version/16);
			byte vLower= (byte)(version%16);
			return sig+vUpper+"."+vLower;
		}
		#endregion

		#region Public methods
		public void Initialize(DBSection section){
			if (section==null){
				throw new ArgumentNullException ("section");
			}
			if (section.IsEmpty){
				throw new ArgumentException ("The '"+"section"+"' value should not be empty.");
			}
			if (section.Length<SizeOf){
				throw new ArgumentException ("The '"+"section"+"' length value must be greater than size of table header.");
			}
			try {
				_section= section;

				byte preamble= this.Preamble;
				if (!preamble.Equals(ENDING_LE_DEFAULT) && !preamble.Equals(ENDING_BE)){
					throw new ArgumentException ("The '"+"Preamble"+"' value is not valid.");
				}
				// Swapping is set here, before CodePage and the other multi-byte fields are read,
				// because those reads depend on it.
				_section.Encoding.Swapping= (preamble==ENDING_LE_DEFAULT) ? true : false;

				ushort codePage= this.CodePage;
				// Encoding.GetEncoding throws for a code page it cannot provide, so an unknown
				// value ends the bind through the catch below.
				Encoding en= Encoding.GetEncoding (codePage);
				_section.Encoding.CodePage= codePage;

				string signature= this.Signature;
				// Substring throws when the signature text is shorter than 12 characters; that
				// exception also ends in Release and rethrow.
				if (!signature.Substring (0, sig.Length).Equals(sig)){
					throw new ArgumentException ("The '"+"Signature"+"' value is not valid.");
				}
				byte v= this.Version;
				// With VERSION at 16 only 16 and 17 pass; for example 18, which would be 1.2, is
				// rejected.
				if (v<VERSION || v>VERSION+1){
					throw new ArgumentException ("The '"+"Version"+"' value is not valid.");
				}
				
				// These values are not kept; reading them lets a failure such as
				// DateTime.FromBinary rejecting an out-of-range value end the bind through the
				// catch.
				DateTime modified= this.Modified;
				ushort columnCount= this.ColumnCount;
				uint recordsCount= this.RecordsCount;
				uint recordLength= this.RecordLength;
				string tableName= this.TableName;
			}catch(Exception ex){
				Release();
				throw ex;
			}
		}
		#endregion

		#region Overrides
		internal void Release(){
			_section= DBSection.Empty;
		}
		private void SetModified (bool modified){
		}
		private void ResetModified (){
		}
		#endregion

		#region Properties

		/// <summary>
		/// Little Endian - 1(0x01), Big Endian - 2(0x02).
		/// </summary>
		public byte Preamble{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				return BufferConverter.GetByte (_section.Buffer, _section.Offset);
			}
			[System.Diagnostics.DebuggerStepThrough]
			set{
				SetModified (BufferConverter.SetByte (_section.Buffer, _section.Offset, value));
			}
		}
		/// <summary>
		/// 15-byte:"BELVINIX DB X.y\0", where X - Major Version Num, y - Minor Version Num. \0 - 8 bit aligned.
		/// </summary>
		public string Signature{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				// The 15 bytes after the preamble; they stay in step with Version because the
				// Version setter rewrites them.
				return BufferConverter.GetString (_section.Buffer, _section.Offset+1, 15, _section.Encoding.CodePage);
			}
			[System.Diagnostics.DebuggerStepThrough]
			private set{
				SetModified (BufferConverter.SetString (_section.Buffer, _section.Offset+1, 15, value, _section.Encoding.CodePage));
			}
		}
		/// <summary>
		/// Верхний 4-bit - Major, нижний 4-bit - Minor.
		/// </summary>
		public byte Version{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				return BufferConverter.GetByte (_section.Buffer, _section.Offset+16);
			}
			[System.Diagnostics.DebuggerStepThrough]
			set{
				SetModified (BufferConverter.SetByte (_section.Buffer, _section.Offset+16, value));
				// Keeps the text signature matching the numeric version, so setting 17 also stores
				// "BELVINIX DB 1.1".
				this.Signature= GetVersionedSignature (value);
			}
		}
		/// <summary>
		/// Code Page Table: CP1252 (Western European (Windows)) - 1252(0x04E4),
		/// 1251 (Cyrillic (Windows)) - 1251, 866 (Cyrillic (DOS)) - 866, 0 - separated fields.
		/// </summary>
		public ushort CodePage{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				// Two bytes at offsets 17 and 18, read in the byte order chosen by the preamble.
				return BufferConverter.GetUInt16 (_section.Buffer, _section.Offset+17, _section.Encoding.Swapping);
			}
			[System.Diagnostics.DebuggerStepThrough]
			set{
				SetModified (BufferConverter.SetUInt16 (_section.Buffer, _section.Offset+17, value, _section.Encoding.Swapping));
			}
		}
		public DateTime Modified{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				// Stored as the 8-byte value of DateTime.ToBinary, which keeps the DateTimeKind
				// along with the ticks.
				return DateTime.FromBinary(BufferConverter.GetInt64(_section.Buffer, _section.Offset+19, _section.Encoding.Swapping));
			}
			[System.Diagnostics.DebuggerStepThrough]
			set{
				SetModified (BufferConverter.SetInt64 (_section.Buffer, _section.Offset+19, value.ToBinary(), _section.Encoding.Swapping));
			}
		}
		/// <summary>
		/// Количество колонок в блоке описания структуры данных после блока заголовка файла.
		/// </summary>
		public ushort ColumnCount{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				return BufferConverter.GetUInt16 (_section.Buffer, _section.Offset+27, _section.Encoding.Swapping);
			}
			[System.Diagnostics.DebuggerStepThrough]
			set{
				SetModified (BufferConverter.SetUInt16 (_section.Buffer, _section.Offset+27, value, _section.Encoding.Swapping));
			}
		}
		/// <summary>
		/// Количество записей в файле данных таблицы(DBTable).
		/// </summary>
		public uint RecordsCount{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				return BufferConverter.GetUInt32 (_section.Buffer, _section.Offset+29, _section.Encoding.Swapping);
			}
			[System.Diagnostics.DebuggerStepThrough]
			set{
				SetModified (BufferConverter.SetUInt32 (_section.Buffer, _section.Offset+29, value, _section.Encoding.Swapping));
			}
		}
		/// <summary>
		/// Длина записи в файле данных таблицы(DBTable).
		/// </summary>
		public uint RecordLength{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				return BufferConverter.GetUInt32 (_section.Buffer, _section.Offset+33, _section.Encoding.Swapping);
			}
			[System.Diagnostics.DebuggerStepThrough]
			set{
				SetModified (BufferConverter.SetUInt32 (_section.Buffer, _section.Offset+33, value, _section.Encoding.Swapping));
			}
		}
		public string TableName{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				return BufferConverter.GetString (_section.Buffer, _section.Offset+37, 16, _section.Encoding.CodePage);
			}
			[System.Diagnostics.DebuggerStepThrough]
			set{
				SetModified (BufferConverter.SetString (_section.Buffer, _section.Offset+37, 16, value, _section.Encoding.CodePage));
			}
		}
		/// <summary>
		/// Зарезервировано - 11 bytes.
		/// </summary>
		public byte[] Reserved{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				return BufferConverter.Clone (_section.Buffer, _section.Offset+53, 11);
			}
			[System.Diagnostics.DebuggerStepThrough]
			set{
				// Copies the first 11 bytes of value into offsets 53 to 63, the last bytes of the
				// header.
				SetModified (BufferConverter.Copy (_section.Buffer, _section.Offset+53, value, 0, 11));
			}
		}
		public DBSection Section{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				return _section;
			}
		}
		/// <summary>
		/// Длина - 64 bytes.
		/// </summary>
		public static int SizeOf{
			[System.Diagnostics.DebuggerStepThrough]
			get{
				// Sum of the field widths: 1 + 15 + 1 + 2 + 8 + 2 + 4 + 4 + 16 + 11 = 64.
				return 64;
			}
		}
		#endregion
		
	}
}
