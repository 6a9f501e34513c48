/*
 * Renders a LocalReport into in-memory streams, either as Excel or as images with a given page
 * size and margins. Each export method first discards the streams and warnings of the previous
 * export, builds a DeviceInfo XML string and passes CreateStream to Render as its stream callback.
 * CreateStream records every stream the renderer asks for in _streamContexts, and the export
 * method rewinds them and returns them as an array. The returned streams belong to this instance:
 * the next export or Dispose closes them, so callers must read them first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

using Microsoft.Reporting.WinForms;

namespace ObneDex.Reports.Common
{
	/// <summary>
	/// レポートをストリームに出力します。
	/// </summary>
	public sealed class ReportExport : IDisposable
	{
		/// <summary>
		/// ストリームの情報を表現します。
		/// </summary>
		public sealed class StreamContext : IDisposable
		{
			/// <summary>
			/// ストリーム名
			/// </summary>
			public readonly string Name;
			
			/// <summary>
			/// 拡張子
			/// </summary>
			public readonly string Extension;

			/// <summary>
			/// エンコード
			/// </summary>
			public readonly Encoding Encoding;

			/// <summary>
			/// MIMEタイプ
			/// </summary>
			public readonly string MimeType;

			/// <summary>
			/// シークかどうか
			/// </summary>
			public readonly bool WillSeek;

			/// <summary>
			/// ストリーム
			/// </summary>
			public readonly MemoryStream Stream = new MemoryStream();

			/// <summary>
			/// コンストラクタ。
			/// </summary>
			/// <param name="name">ストリーム名</param>
			/// <param name="extension">拡張子</param>
			/// <param name="encoding">エンコード</param>
			/// <param name="mimeType">MIMEタイプ</param>
			/// <param name="willSeek">シークかどうか</param>
			public StreamContext(
				string name,
				string extension,
				Encoding encoding,
				string mimeType,
				bool willSeek)
			{
				// Only stores the metadata the renderer passed; the Stream field initializer gives
				// each context its own empty MemoryStream.
				Name = name;
				Extension = extension;
				Encoding = encoding;
				MimeType = mimeType;
				WillSeek = willSeek;
			}

			/// <summary>
			/// このインスタンスに関連付けられたストリームを閉じます。
			/// </summary>
			public void Dispose()
			{
				// A closed MemoryStream can no longer be read, so any array returned earlier by an
				// export becomes unusable once this runs.
				Stream.Close();
			}
		}

		#region フィールド

		// レポート内の警告
		private Warning[] _warnings;

		// LocalReport
		private LocalReport _localReport;

		// 生成された書式付ストリーム
		private List<StreamContext> _streamContexts = new List<StreamContext>();
		#endregion

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="report">LocaleReport</param>
		public ReportExport(LocalReport report)
		{
			// The report is only held, not owned: Dispose leaves it untouched.
			_localReport = report;
		}

		#region IDisposable メンバ
		
		/// <summary>
		/// リソースを解放します。
		/// </summary>
		public void Dispose()
		{
			// Closes every stream still held, then drops the list, so the instance is not reused
			// after Dispose.
			ResetStreamContexts();
			_streamContexts = null;
		}

		#endregion

		/// <summary>
		/// ストリームコンテキストをリセットします。
		/// </summary>
		private void ResetStreamContexts()
		{
			// Warnings of an earlier export are dropped together with its streams.
			_warnings = null;
			foreach (var sc in _streamContexts)
			{
				sc.Dispose();
			}
			_streamContexts.Clear();
		}

		/// <summary>
		/// レポート内の警告を取得します。
		/// </summary>
		public Warning[] Warnings
		{
			get
			{
				// Null before the first export and after a reset; otherwise the array Render
				// filled during the last export.
				return _warnings;
			}
		}

		/// <summary>
		/// 書式付ストリームを作成します。
		/// </summary>
		/// <param name="name">名前</param>
		/// <param name="extension">拡張子</param>
		/// <param name="encoding">エンコード</param>
		/// <param name="mimeType">MIMEタイプ</param>
		/// <param name="willSeek">シークかどうか</param>
		/// <returns>書式付ストリーム</returns>
		private Stream CreateStream(
			string name,
			string extension,
			Encoding encoding,
			string mimeType,
			bool willSeek)
		{
			// Render calls this once for each stream it writes, and the renderer writes into the
			// returned MemoryStream.
			StreamContext context = new StreamContext(
				name,
				extension,
				encoding,
				mimeType,
				willSeek);
			// Keeping the context in the list lets the export method return it and lets the next
			// reset close it.
			_streamContexts.Add(context);
			return context.Stream;
		}

        /// <summary>
        /// 指定されたレポートを指定された形式で返します。
        /// </summary>
        /// <returns>ストリームコンテキスト配列</returns>
        public StreamContext[] ExportToExcel()
        {
			// Resetting first ensures the returned array holds only this export's streams.
			ResetStreamContexts();
            StringBuilder sb = new StringBuilder();
            // For Excel the device info names only the output format; page layout comes from the
            // report.
            sb.Append("<DeviceInfo>");
            sb.Append("<OutputFormat>Excel</OutputFormat>");
            sb.Append("</DeviceInfo>");
            _localReport.Render("Excel", sb.ToString(), CreateStream, out _warnings);
			foreach (StreamContext context in _streamContexts)
			{
				// After writing, each stream's position is at its end; without rewinding, a reader
				// would get no bytes.
				context.Stream.Position = 0;
			}
			// ToArray copies the list, but the contexts and their streams are the same objects the
			// next reset closes.
			return _streamContexts.ToArray();
        }

		/// <summary>
		/// 指定されたレポートを指定された形式で返します。
		/// </summary>
		/// <returns>ストリームコンテキスト配列</returns>
		public StreamContext[] ExportToImage(ImageOutputFormat outputFormat)
		{
			// レポートの頁、マージンを取得
			ReportPageSettings pageSettings =
				_localReport.GetDefaultPageSettings();
			// PaperSize and Margins are in hundredths of an inch, the unit the overload below
			// formats.
			return ExportToImage(
				outputFormat,
				new Size(pageSettings.PaperSize.Width, pageSettings.PaperSize.Height),
				pageSettings.Margins);
		}

        /// <summary>
        /// 指定されたレポートを指定された形式で返します。
        /// </summary>
		/// <param name="outputFormat">出力形式</param>
		/// <param name="pageSize">頁サイズ(ミリインチ)</param>
		/// <param name="margins">マージン(ミリインチ)</param>
		/// <returns>ストリームコンテキスト配列</returns>
		public StreamContext[] ExportToImage(
			ImageOutputFormat outputFormat,
			Size pageSize,
			Margins margins)
        {
			ResetStreamContexts();
            StringBuilder sb = new StringBuilder();

			// 頁、マージンの指定
			sb.Append("<DeviceInfo>");
			// The enum value is formatted by its member name.
			sb.AppendFormat("<OutputFormat>{0}</OutputFormat>", outputFormat);
			// Hundredths of an inch become decimal inches: a width of 850 gives 850 / 100 = 8 and
			// 850 % 100 = 50, so "8.50in"; the "00" format pads, so 105 gives "1.05in".
			sb.AppendFormat(
				"<PageWidth>{0}.{1:00}in</PageWidth>",
				pageSize.Width / 100,
				pageSize.Width % 100);
			sb.AppendFormat(
				"<PageHeight>{0}.{1:00}in</PageHeight>",
				pageSize.Height / 100,
				pageSize.Height % 100);
			// Margins use the same conversion: 25 becomes "0.25in".
			sb.AppendFormat(
				"<MarginTop>{0}.{1:00}in</MarginTop>",
				margins.Top / 100,
				margins.Top % 100);
			sb.AppendFormat(
				"<MarginLeft>{0}.{1:00}in</MarginLeft>",
				margins.Left / 100,
				margins.Left % 100);
			sb.AppendFormat(
				"<MarginRight>{0}.{1:00}in</MarginRight>",
				margins.Right / 100,
				margins.Right % 100);
			sb.AppendFormat(
				"<MarginBottom>{0}.{1:00}in</MarginBottom>",
				margins.Bottom / 100,
				margins.Bottom % 100);
			sb.Append("</DeviceInfo>");

			// 出力
            _localReport.Render("Image", sb.ToString(), CreateStream, out _warnings);
			// Rewound for the same reason as in ExportToExcel.
			foreach (StreamContext context in _streamContexts)
			{
				context.Stream.Position = 0;
			}
			return _streamContexts.ToArray();
        }
    }
}
