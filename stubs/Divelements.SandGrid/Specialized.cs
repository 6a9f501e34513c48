// Stand-in for the commercial Divelements SandGrid library, written from the program's calls:
// the typed columns (date, integer, decimal, boolean) of Divelements.SandGrid.Specialized.
using System;
using System.Drawing;

namespace Divelements.SandGrid.Specialized
{
	public class GridDateTimeColumn : TypedGridColumn
	{
		protected internal override string FormatValue(object value)
		{
			if (value is DateTime && string.IsNullOrEmpty(DataFormatString)) return ((DateTime)value).ToString("g");
			return base.FormatValue(value);
		}
	}

	public class GridIntegerColumn : TypedGridColumn
	{
		public GridIntegerColumn() { HorizontalAlignment = StringAlignment.Far; }
	}

	public class GridDecimalColumn : TypedGridColumn
	{
		public GridDecimalColumn() { HorizontalAlignment = StringAlignment.Far; }
	}

	/// <summary>Shows a bool as a check box glyph (CheckBox, Image) or as text.</summary>
	public class GridBooleanColumn : TypedGridColumn
	{
		public GridBooleanColumn() { HorizontalAlignment = StringAlignment.Center; }
		public BooleanDisplayType DisplayType { get; set; } = BooleanDisplayType.CheckBox;
	}
}
