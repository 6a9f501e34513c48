/*
 * Versioned root of a table layout, holding its layers in a list created empty.
 */
using System;
using System.Collections.Generic;

namespace GalleMex.Data
{
	public sealed class TableLayout
	{
		public int Version;
		public List<TableLayer> TableLayers;
		public TableLayout()
		{
			this.TableLayers = new List<TableLayer>();
		}
	}
}
