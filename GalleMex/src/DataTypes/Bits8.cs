using GalleMex.Offset;
using System;

namespace GalleMex.DataTypes
{
	/// <summary>
	/// Bietet grundlegende Methoden für ein 8-Bit-Bitfeld.
	/// </summary>
	public struct bits8<E> : IFormattable
		where E : BitOffset<byte>
	{
		#region Fields (1) 

		private byte _data;

		#endregion Fields 

		#region Constructors (2) 

		/// <summary>
		/// Initialisiert eine neue instanz der <see cref="T:GalleMex.DataTypes.bits8"/>-struktur.
		/// </summary>
		/// <param name="value">Das bits8-Item.</param>
		public bits8(byte value)
		{
			_data = value;
		}

		/// <summary>
		/// Initialisiert eine neue instanz der <see cref="T:GalleMex.DataTypes.bits8"/>-struktur.
		/// </summary>
		/// <param name="value">Das bits8-Item.</param>
		public bits8(bits8<E> value)
		{
			_data = value.Data;
		}

		#endregion Constructors 

		#region Properties (2) 

		/// <summary>
		/// ruft die Anzahl ab.
		/// </summary>
		public int Count
		{
			get { return 8; }
		}

		/// <summary>
		/// ruft den Bitfeldwert ab.
		/// </summary>
		public byte Data
		{
			get { return _data; }
			set { _data = value; }
		}

		#endregion Properties 

		#region Methods (9) 

		// Public Methods (9) 

	  /// <summary>
	  /// Gibt die aktuelle Instanz in ihrer Zeichenfolgendararstellung zurück.
	  /// </summary>
	  /// <param name="format">Format Angabe</param>
	  /// <param name="formatProvider">Lieferant die Formatierung angibt.</param>
	  /// <returns>Zeichenfolgedarstellung der aktuellen Instanz</returns>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			return _data.ToString(format, formatProvider);
		}

		/// <summary>
		/// Gibt den Hashcode für diesen Typ zurück.
		/// </summary>
		public override int GetHashCode()
		{
			// The byte value is the hash, consistent with Equals comparing only _data.
			return _data;
		}

		/// <summary>
		/// Bestimmt, ob diese Instanz einem bestimmten Objekt entspricht.
		/// </summary>
		/// <param name="value">Das Object, das mit der aktuellen Instanz verglichen wird.</param>
		public override bool Equals(object value)
		{
			// Null or any other boxed type compares as not equal.
			if (!(value is bits8<E>))
			{
				return false;
			}
			bits8<E> bits = (bits8<E>)value;
			return _data == bits._data;
		}

		/// <summary>
		/// Konvertiert eine Klasse <see cref="T:GalleMex.DataTypes.bits8`1"/> in eine <see cref="T:System.Byte"/> Entsprechende.
		/// </summary>
		/// <param name="value">Klasse vom Typ <see cref="T:GalleMex.DataTypes.bits8`1"/>.</param>
		/// <returns>Wert der 8-bit-feldart.</returns>
		public static implicit operator byte(bits8<E> value)
		{
			return value._data;
		}

		/// <summary>
		/// Überprüft, dass die Werte eines Gegenstands gleich sind.
		/// </summary>
		/// <param name="a">Das erste Element.</param>
		/// <param name="b">Das zweite Element.</param>
		public static bool operator ==(bits8<E> a, bits8<E> b)
		{
			return a.Equals(b);
		}

		/// <summary>
		/// Überprüft, dass die Werte der Gegenstände nicht gleich sind.
		/// </summary>
		/// <param name="a">Das erste Element.</param>
		/// <param name="b">Das zweite Element.</param>
		public static bool operator !=(bits8<E> a, bits8<E> b)
		{
			return !(a == b);
		}

		#endregion Methods 

		#region Indexer 

		/// <summary>
		/// Diese Methode berechnet aus dem Index die Bitmaske.
		/// </summary>
		/// <param name="index">Der Index angefangen bei 0.</param>
		private byte GetBitMask(int index)
		{
			// Only bit indices 0 to 7 are valid.
			if (index < 0 || index > Count - 1)
				throw new IndexOutOfRangeException("Bits8<E>.GetBitMask");

			return (byte)(1 << index);
		}

		/// <summary>
		/// Diese Methode liest die Bits aus <see cref="_data"/>.
		/// </summary>
		/// <param name="mask">Die Bitmaske.</param>
		private bool GetBit(byte mask)
		{
			return (_data & mask) != 0;
		}

		/// <summary>
		/// Diese Methode schreibt die Bits aus <see cref="_data"/>.
		/// </summary>
		/// <param name="mask">Die Bitmaske.</param>
		/// <param name="value">Der Wert.</param>
		private void SetBit(byte mask, bool value)
		{
			if (value)
				_data |= mask;
			else
				_data &= (byte)~mask;
		}

		/// <summary>
		/// ruft den Wert an der angegebenen Stelle ab oder legt diesen fest.
		/// </summary>
		public bool this[int index]
		{
			get
			{
				byte mask = GetBitMask(index);
				return this.GetBit(mask);
			}
			set
			{
				byte mask = GetBitMask(index);
				this.SetBit(mask, value);
			}
		}

		/// <summary>
		/// ruft einen Wert ab, der den Wert des Bitfeldwerts angibt, wenn die Maske zutrifft, oder legt diesen fest.
		/// </summary>
		public bool this[uint mask]
		{
			get
			{
				// Convert.ToByte throws OverflowException for a mask above 255.
				var m1 = Convert.ToByte(mask);
				return this.GetBit(m1);
			}
			set
			{
				var m1 = Convert.ToByte(mask);
				this.SetBit(m1, value);
			}
		}

		/// <summary>
		/// Gibt eine Ganzzahl zurück, welche die von der Maske spezifizierten bits enthält (Rechts ausgerichtet).
		/// </summary>
		/// <param name="mask">Die Maske.</param>
		public int GetInt(byte mask)
		{
			// The mask must be non-zero; with mask 0 the shift loop never ends.
			int m1;

			m1 = _data & mask;
			// Shifts the result right until the mask's lowest set bit reaches bit 0, e.g. data
			// 0xB4 with mask 0x30 gives 0x30, then 3.
			while ((mask & 1) == 0)
			{
				mask >>= 1;
				m1 >>= 1;
			}

			return m1;
		}

		/// <summary>
		/// Gibt eine Ganzzahl zurück, welche die von der Maske spezifizierten bits enthält (Rechts ausgerichtet).
		/// </summary>
		/// <param name="mask">Die Maske.</param>
		public int GetInt(uint mask)
		{
			var m = Convert.ToByte(mask);

			return GetInt(m);
		}

		/// <summary>
		/// Setzt eine Ganzzahl, welcher die zu setzenden bits enthält (Rechts ausgerichtet).
		/// </summary>
		/// <param name="mask">Die Maske.</param>
		/// <param name="value">Der Wert.</param>
		public void SetInt(byte mask, int value)
		{
			// Clears the masked bits first so the OR below replaces them instead of merging.
			_data &= (byte)~mask;

			// A mask of 0 makes this loop endless.
			while ((mask & 1) == 0)
			{
				mask >>= 1;
				value <<= 1;
			}

			// A value wider than the mask is not trimmed, so its extra bits are also set outside
			// the mask.
			_data |= (byte)value;
		}

		/// <summary>
		/// Setzt eine Ganzzahl, welcher die zu setzenden bits enthält (Rechts ausgerichtet).
		/// </summary>
		/// <param name="mask">Die Maske.</param>
		/// <param name="value">Der Wert.</param>
		public void SetInt(uint mask, int value)
		{
			var m1 = Convert.ToByte(mask);

			SetInt(m1, value);
		}

		#endregion Indexer 
	} // struct
} // namespace
