/*
 * XML-serialized configuration holding a Version attribute and a PosEdition element.
 */
using System;
using System.Xml.Serialization;

namespace GalleMex.Data
{
	[XmlType("Config")]
	public sealed class DataConfig
	{
       [XmlAttribute("Version")]
		public string Version;
	   
        [XmlElement("PosEdition")]
		public int PosEdition;
    }
}
