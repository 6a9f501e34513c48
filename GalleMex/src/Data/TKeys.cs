/*
 * XML model for a key list: a tkeys root with version and m5x13 attributes holds repeated tkey
 * elements. Each tkey has matrix, size, color and tc attributes and an optional txt child whose
 * inner text maps to Text.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace GalleMex.Data
{
	[XmlType( "txt" )]
	public class TKeyTxt
	{
		[XmlAttribute( "color" )]
		public string Color;
		[XmlAttribute( "size" )]
		public int Size;
		[XmlAttribute( "weight" )]
		public int Weigth;
		[XmlText]
		public string Text;
	}

	[XmlType( "tkey" )]
	public class TKey
	{
		[XmlAttribute( "matrix" )]
		public int Matrix;
		[XmlAttribute( "size" )]
		public int Size;
		[XmlAttribute( "color" )]
		public string Color;
		[XmlAttribute( "tc" )]
		public string TC;
		[XmlElement( "txt" )]
		public TKeyTxt KeyTxt;
	}

	[XmlType( "tkeys" )]
	public class TKeys
	{
		[XmlIgnore]
		public bool Deleted;
		[XmlAttribute( "version" )]
		public string Version;
		[XmlAttribute( "m5x13" )]
		public int Matrix5x13;

		[XmlElement( "tkey" )]
		public List<TKey> Keys = new List<TKey>();
	}

}
