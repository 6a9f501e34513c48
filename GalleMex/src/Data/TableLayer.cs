/*
 * Named layer with a background colour or image, holding its table areas in a list created empty.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GalleMex.Data
{
	public sealed class TableLayer
	{
		public string Name;
		public Color BackColor;
		public Image BackImage;
		public List<TableArea> TableAreas;
		public TableLayer()
		{
			this.TableAreas = new List<TableArea>();
		}
	}
}
