/*
 * Plain holder for one table area: number, seat count, colours and an outline point list created
 * empty.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GalleMex.Data
{
	public sealed class TableArea
	{
		public int Number;
		public int SeatNumber;
		public Color BackColor;
		public Color ForeColor;
		public List<Point> Points;
		public TableArea()
		{
			this.Points = new List<Point>();
		}
	}
}
