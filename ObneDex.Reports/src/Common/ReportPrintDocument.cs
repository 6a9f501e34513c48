/*
 * Prints a LocalReport by exporting it to one image per page with ReportExport and drawing those
 * images onto the printed pages. Print runs the export and keeps the resulting stream contexts and
 * a page index in fields. It then calls PrintDocument.Print, which raises OnPrintPage once per
 * page; each call draws the next stored image and reports whether more pages remain. LocalReport
 * must be set before Print is called.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

using Microsoft.Reporting.WinForms;

using ObneDex.Reports.Model;

namespace ObneDex.Reports.Common
{
	public class ReportPrintDocument : PrintDocument
	{
		#region Members

		private ImageOutputFormat _outputFormat = ImageOutputFormat.EMF;

		private LocalReport _localReport;
		private int _currentPageIndex;
		/// <summary>
		/// Holds the exported pages of the running print job, indexed by _currentPageIndex; it is
		/// set just before base.Print and cleared to null after it returns.
		/// </summary>
		private ReportExport.StreamContext[] _streamContexts;

		#endregion

		#region Interface

		public LocalReport LocalReport
		{
			get { return _localReport; }
			set { _localReport = value; }
		}

		public ImageOutputFormat OutputFormat
		{
			get { return _outputFormat; }
			set { _outputFormat = value; }
		}

		#endregion

		#region Methods

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);

			// The post-increment draws the current page and then advances. With 3 pages the index
			// goes 0→1, 1→2 and 2→3, so HasMorePages is true, true, then false.
			PrintStreamContext(_streamContexts[_currentPageIndex++], e);

			e.HasMorePages = _currentPageIndex < _streamContexts.Length;
		}

		public void Print()
		{
			if (LocalReport == null)
				throw new ArgumentNullException("LocalReport");

			using (ReportExport export = new ReportExport(LocalReport))
			{
				// The export size comes from the printer's default page bounds, while the margins
				// come from the report's own default page settings.
				PageSettings ps = base.DefaultPageSettings;
				ReportPageSettings rs = LocalReport.GetDefaultPageSettings();

				ReportExport.StreamContext[] streamContexts =
					export.ExportToImage(OutputFormat, ps.Bounds.Size, rs.Margins);

				// An empty export sends nothing to the printer, so no blank job is started.
				if (streamContexts.Length > 0)
				{
					_currentPageIndex = 0;
					_streamContexts = streamContexts;

					base.Print();

					_streamContexts = null;
				}
			}
		}

		private void PrintStreamContext(ReportExport.StreamContext streamContext, PrintPageEventArgs e)
		{
			// The PrintPage Graphics origin sits at the printer's hard margin, so subtracting
			// HardMarginX and HardMarginY moves the image back to the paper edge. For example,
			// with PageBounds.Left 0 and HardMarginX 16, x becomes -16.
			Rectangle rc = e.PageBounds;
			float x = rc.Left - e.PageSettings.HardMarginX;
			rc = e.PageBounds;
			float y = rc.Top - e.PageSettings.HardMarginY;
			float width = e.PageBounds.Width;
			float height = e.PageBounds.Height;
			RectangleF rectangle = new RectangleF(x, y, width, height);

			switch (streamContext.MimeType)
			{
				case "image/bmp":
				case "image/gif":
					{
						Bitmap bitmap = new Bitmap(streamContext.Stream);
						e.Graphics.DrawImage(bitmap, rectangle);
						break;
					}

				case "image/emf":
					{
						Metafile metafile = new Metafile(streamContext.Stream);
						e.Graphics.DrawImage(metafile, rectangle);
						break;
					}

				// Only bitmap (BMP, GIF) and EMF exports can be drawn; any other format ends the
				// print job with an exception.
				default:
					throw new NotSupportedException("MimeType: " + streamContext.MimeType);
			}
		}

		#endregion

	}
}
