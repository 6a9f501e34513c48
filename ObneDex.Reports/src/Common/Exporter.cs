/*
 * Exports report data to files in several forms under the configured export path. Topas and stock
 * exports load data accessors for the reports, hand them to export classes, and log the outcome,
 * using trace logging instead of information or error logging while a scheduled task is running.
 * Excel export serializes each report's data entry to XML, reads it into a DataSet, flattens the
 * related tables into one table, merges adjacent rows, and writes the result through Jet OLEDB.
 * PDF and XML exports write one file per report. File names are built from report fields and get a
 * "(n)" suffix when the name is already taken.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Xml.Serialization;
using System.IO;
using System.Collections;
using Cis;
using GalleMex.Accessor;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Properties;
using ObneDex.Reports.Model;

namespace ObneDex.Reports.Common
{
	public class Exporter
	{
		public Exporter()
		{
		}

		#region topas export

		/// <summary>
		/// Tries every report even after a failure. Returns false if any report had no accessors
		/// or failed to export.
		/// </summary>
		public bool TopasExport(List<ReportGeneratorParams> rptParams)
		{
			bool ok = true;
			DataAccessors dataAccessors;

			foreach (ReportGeneratorParams rptParam in rptParams)
			{
				// GetDataAccessors returns null when the report already has a DataEntry or when
				// loading fails, so such reports count as failures here.
				dataAccessors = GetDataAccessors(rptParam);
				if (dataAccessors == null)
				{
					ok = false;
					continue;
				}

				// The loop keeps going after a failure, so every report is tried and one failure
				// only turns the overall result to false.
				if (!TopasExport(rptParam, dataAccessors))
					ok = false;
			}

			return ok;
		}

		public bool TopasExport(ReportGeneratorParams rptParam, DataAccessors dataAccessors)
		{
			if (rptParam == null)
				throw new ArgumentNullException("rptParam");
			if (rptParam.RptGeneratorType != ReportGeneratorType.TopasExport)
				throw new ArgumentException("rptParam");

			try
			{
				string basePath = World.Settings.ReportsExportPath;
				// An empty or null store name falls back to the workstation name.
				string storeId = string.IsNullOrEmpty(rptParam.RptStoreName) ? rptParam.RptWksName : rptParam.RptStoreName;
				DateTime businessDate = rptParam.BusinessDate;

				TopasExport export = new TopasExport(dataAccessors);
				export.ExportToFiles(basePath, storeId, businessDate, rptParam);

				string infoStr = string.Format(Resources.strTopasExportInfo, basePath, storeId, businessDate);
				if (!Scheduler.TaskRunning)
					Log.Information(infoStr);
				else
					Log.Trace(infoStr);
			}
			catch (Exception ex)
			{
				string errStr = string.Format(Resources.strTopasExportError, ex.Message);
				if (!Scheduler.TaskRunning)
					Log.Error(errStr);
				else 
					Log.Trace(errStr);

				// Exceptions are logged and turned into false so that the list overload can go on
				// with the next report.
				return false;
			}

			return true;
		}

		#endregion

		#region inkastock export

		public bool ObrotroStockExport(List<ReportGeneratorParams> rptParams)
		{
			// Accessors are loaded for every report, but each load overwrites the previous one, so
			// only the last report's result is passed on and a null from it ends the export with
			// false.
			DataAccessors dataAccessors = null;
			foreach (ReportGeneratorParams rptParam in rptParams)
				dataAccessors = GetDataAccessors(rptParam);

			if (dataAccessors == null)
				return false;

			return ObrotroStockExport(rptParams, dataAccessors);
		}

		public bool ObrotroStockExport(List<ReportGeneratorParams> rptParams, DataAccessors dataAccessors)
		{
			if (rptParams == null)
				throw new ArgumentNullException("rptParams");

			try
			{
				bool created = false;
				string basePath = World.Settings.ReportsExportPath;
				string storeId = string.Empty;
				DateTime businessDate = DateTime.MinValue;

				ReportGeneratorParams eod810x = null;
				ReportGeneratorParams fi810x = null;
				ReportGeneratorParams eod910x = null;
				ReportGeneratorParams fi910x = null;

				// Walking the list backwards lets each of the four slots take the last report of
				// its type; for example, [Eod A, Eod B] gives eod810x = B.
				for (int index = rptParams.Count - 1; index >= 0; --index)
				{
					ReportGeneratorParams rptParam = rptParams[index];

					if ((eod810x == null) && (rptParam.RptGeneratorType == ReportGeneratorType.EodTypeEod))
						eod810x = rptParam;

					if ((fi810x == null) && (rptParam.RptGeneratorType == ReportGeneratorType.EodTypeEodFi))
						fi810x = rptParam;

					if ((eod910x == null) && (rptParam.RptGeneratorType == ReportGeneratorType.EodTypeEodEuro))
						eod910x = rptParam;

					if ((fi910x == null) && (rptParam.RptGeneratorType == ReportGeneratorType.EodTypeEodFiEuro))
						fi910x = rptParam;

					// storeId and businessDate come from the latest end-of-day report found.
					if (!created && ((eod810x == rptParam) || (fi810x == rptParam) || (eod910x == rptParam) || (fi910x == rptParam)))
					{
						storeId = string.IsNullOrEmpty(rptParam.RptStoreName) ? rptParam.RptWksName : rptParam.RptStoreName;
						businessDate = rptParam.BusinessDate;
						// Once created is set, matches found further towards the start of the list
						// no longer change storeId or businessDate.
						created = true;
					}
				}

				// If none of the four end-of-day types is in the list, nothing is written and the
				// method still returns true.
				if (created)
				{
					LagerExport export = new LagerExport(dataAccessors);

					if (eod810x != null)
						export.ExportTo810xXls(basePath, storeId, businessDate, eod810x);

					if (fi810x != null)
						export.ExportTo810xXls(basePath, storeId, businessDate, fi810x);

					if (eod910x != null)
						export.ExportTo910xXls(basePath, storeId, businessDate, eod910x);

					if (fi910x != null)
						export.ExportTo910xXls(basePath, storeId, businessDate, fi910x);

					// The common files are written once, after the per-type spreadsheets, with the
					// shared store id and date.
					export.ExportToFiles(basePath, storeId, businessDate);

					World.Settings.ObrotroStockBranch = export.NormalizeStoreId(storeId);

					string infoStr = string.Format(Resources.strObrotroStockExportInfo, basePath, storeId, businessDate);
					if (!Scheduler.TaskRunning)
						Log.Information(infoStr);
					else
						Log.Trace(infoStr);
				}
			}
			catch (Exception ex)
			{
				string errStr = string.Format(Resources.strObrotroStockExportError, ex.Message);

				if (!Scheduler.TaskRunning)
					Log.Error(errStr);
				else
					Log.Trace(errStr);

				return false;
			}

			return true;
		}

		#endregion

		#region excel export

		public bool ExcelExport(bool friendyfileNames, params ReportGeneratorParams[] rptParams)
		{
			return ExcelExport(friendyfileNames, new List<ReportGeneratorParams>(rptParams));
		}

		public bool ExcelExport(params ReportGeneratorParams[] rptParams)
		{
			return ExcelExport(new List<ReportGeneratorParams>(rptParams));
		}

		public bool ExcelExport(List<ReportGeneratorParams> rptParams)
		{
			return ExcelExport(false, rptParams);
		}

		/// <summary>
		/// Each report gets its own .xls name from GetFullFileName. The result is false if any
		/// single export failed.
		/// </summary>
		public bool ExcelExport(bool friendlyFileName, List<ReportGeneratorParams> rptParams)
		{
			bool ok = true, exported;

			foreach (ReportGeneratorParams rptParam in rptParams)
			{
				exported = ExcelExport(rptParam, GetFullFileName(rptParam, friendlyFileName, "xls"));

				if (!exported)
					ok = false;
			}

			return ok;
		}

		public bool ExcelExport(ReportGeneratorParams rptParam, string filename)
		{
			if (rptParam == null)
				throw new ArgumentNullException("rptParams");

			if (filename == null)
				throw new ArgumentNullException("filename");

			try
			{
				using (DataSet ds = new DataSet())
				{
					using (MemoryStream stream = new MemoryStream())
					{
						XmlSerializer serializer = new XmlSerializer(typeof(ReportDataEntry));
						// The data entry goes through XML so that the DataSet can infer tables,
						// columns and parent-child relations from nested elements;
						// InferTypedSchema gives typed columns where the values allow it.
						serializer.Serialize(stream, rptParam.DataEntry);
						// The stream has to be rewound after serializing, or ReadXml would start
						// reading at its end.
						stream.Position = 0;
						ds.ReadXml(stream, XmlReadMode.InferTypedSchema);
					}


					using (DataTable dt = MapToSingleTable(ds))
					{
						// Every workbook gets a single sheet with the fixed name "Sheet1".
						ExportToXlsFormat(filename, "Sheet1", dt);
					}
				}
			}
			catch (Exception ex)
			{
				string errStr = string.Format(Resources.strExcelExportError, filename, ex.Message);

				if (!Scheduler.TaskRunning)
					Log.Error(errStr);
				else
					Log.Trace(errStr);

				return false;
			}

			return true;
		}

		/// <summary>
		/// Appends _1, _2 and so on until the name is unused; if "Name" and "Name_1" exist, the
		/// result is "Name_2".
		/// </summary>
		private string GetUniqueColumnName(DataColumnCollection columns, string columnName)
		{
			int i = 1;
			string newname = columnName;
			while (columns.Contains(newname))
			{
				newname = string.Format("{0}_{1}", columnName, i++);
			}
			return newname;
		}

		/// <summary>
		/// Builds one table from every non-hidden column of every table and maps each source column
		/// to its copy. The first table is the root whose rows are walked recursively with their
		/// children; afterwards adjacent rows are merged.
		/// </summary>
		private DataTable MapToSingleTable(DataSet dataSet)
		{
			DataTable resultTable = null;
			DataTable dt = new DataTable();
			Hashtable resultMap = new Hashtable();
			foreach (DataTable table in dataSet.Tables)
			{
				if (resultTable == null)
				{
					resultTable = table;
					dt.TableName = table.TableName;
				}
				foreach (DataColumn col in table.Columns)
				{
					if (col.ColumnMapping != MappingType.Hidden)
					{
						// The copy keeps the data type, expression and mapping; equal column names
						// from different tables become Name_1 and so on.
						DataColumn newCol = new DataColumn(GetUniqueColumnName(dt.Columns, col.ColumnName), col.DataType, col.Expression, col.ColumnMapping);
						dt.Columns.Add(newCol);
						resultMap.Add(col, newCol);
					}
				}
			}
			
			// With no tables in the DataSet, resultTable stays null and this loop throws, which
			// ExcelExport logs and reports as false.
			foreach (DataRow row in resultTable.Rows)
			{
				MapToSingleTable(dt, resultMap, row);
			}
			{
				// Each row is compared with the one before it. Leading DBNull columns are filled
				// from the previous row, so a child row inherits its parent's values. Rows count
				// as equal when no column has two differing non-null values, and then the earlier
				// row is dropped. Example: previous [A, 1, null] and current [null, null, x]
				// become [A, 1, x], and the previous row is removed.
				bool equals;
				bool nullExists;
				List<DataRow> rowIndOfEqual = new List<DataRow>();
				DataRow previewRow = null;
				foreach( DataRow row in dt.Rows)
				{
					if(previewRow == null)
					{
						previewRow = row;
						continue;
					}
					
					equals = true;
					nullExists = true;
					for(int iColumn=0; iColumn < dt.Columns.Count; iColumn++)
					{
						if(!(row[iColumn] is System.DBNull))
							nullExists = false;
							
						if(nullExists)
							row[iColumn] = previewRow[iColumn];
							
						if(!(row[iColumn]  is System.DBNull) && !(previewRow[iColumn] is System.DBNull) && !row[iColumn].Equals(previewRow[iColumn])) {
							equals = false;
						}
					}
					if(equals)
					{
						rowIndOfEqual.Add(previewRow);
					}
					previewRow = row;
				}
				// Removal waits until the loop ends, because removing rows while enumerating
				// dt.Rows would invalidate the enumerator.
				for(int j = 0 ; j < rowIndOfEqual.Count ; j++)
				{
				 	dt.Rows.Remove(rowIndOfEqual[j]);
				}
				return dt;
			}
			
		}

		/// <summary>
		/// Adds one output row per source row and then recurses into the child rows of every child
		/// relation, so children follow their parent depth-first. Columns that belong to other
		/// tables stay DBNull in that row.
		/// </summary>
		private void MapToSingleTable(DataTable resultTable, Hashtable resultMap, DataRow row)
		{
			DataRow newRow = resultTable.NewRow();
			resultTable.Rows.Add(newRow);

			foreach (DataColumn col in row.Table.Columns)
			{
				if (col.ColumnMapping != MappingType.Hidden)
					newRow[(DataColumn)resultMap[col]] = row[col];
			}

			foreach (DataRelation childRel in row.Table.ChildRelations)
			{
				DataRow[] childRows = row.GetChildRows(childRel);
				foreach (DataRow childRow in childRows)
				{
					MapToSingleTable(resultTable, resultMap, childRow);
				}
			}

		}

		private void ExportToXlsFormat(string fileName, string sheetName, DataTable table)
		{
			// Any existing file is removed so that CREATE TABLE starts a new workbook; File.Delete
			// does nothing when the file is missing.
			File.Delete(fileName);
			// Jet OLEDB is Windows only; Mono's OleDbConnection throws even from its finalizer,
			// which would end the program.
			if (Type.GetType("Mono.Runtime") != null)
				throw new PlatformNotSupportedException();

			// HDR=YES makes the first sheet row hold the column names.
			string connString = string.Format(
				"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;HDR=YES;\"",
				fileName);

			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();

				// Numeric CLR types become Decimal columns, and every other type becomes String.
				Hashtable types = new Hashtable();
				types.Add(typeof(byte), "Decimal");
				types.Add(typeof(sbyte), "Decimal");
				types.Add(typeof(short), "Decimal");
				types.Add(typeof(ushort), "Decimal");
				types.Add(typeof(int), "Decimal");
				types.Add(typeof(uint), "Decimal");
				types.Add(typeof(long), "Decimal");
				types.Add(typeof(ulong), "Decimal");
				types.Add(typeof(float), "Decimal");
				types.Add(typeof(decimal), "Decimal");
				types.Add(typeof(double), "Decimal");

				StringBuilder fields = new StringBuilder();
				StringBuilder types2 = new StringBuilder();
				foreach (DataColumn col in table.Columns)
				{
					if (fields.Length > 0) fields.Append(",");
					fields.AppendFormat("[{0}]", col.ColumnName);
					if (types2.Length > 0) types2.Append(",");
					types2.AppendFormat("[{0}] {1}", col.ColumnName, types.Contains(col.DataType) ? (string)types[col.DataType] : "String");
				}

				// CREATE TABLE creates the sheet, and the inserts address it as [name$].
				string sql = string.Format("CREATE TABLE [{0}] ({1})", sheetName, types2.ToString());
				using (OleDbCommand cmd = new OleDbCommand(sql, conn))
				{
					cmd.ExecuteNonQuery();
				}

				foreach (DataRow row in table.Rows)
				{
					StringBuilder values = new StringBuilder();
					using (OleDbCommand cmd = new OleDbCommand())
					{
						foreach (DataColumn col in table.Columns)
						{
							if (values.Length > 0) values.Append(",");
							values.Append("?");
							// Values are bound in order to the "?" placeholders, so the @pN names
							// only need to be distinct. Non-null values are sent as strings
							// formatted with the current culture.
							if (row[col] is System.DBNull)
								cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, System.DBNull.Value);
							else
								cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, string.Format("{0}", row[col]));
						}

						sql = string.Format("INSERT INTO [{0}$] ({1}) VALUES({2})", sheetName, fields.ToString(), values.ToString());
						cmd.CommandText = sql;
						cmd.Connection = conn;
						cmd.ExecuteNonQuery();
					}
				}

				conn.Close();
			}
		}

		#endregion

		#region pdf export

		public bool ExportToPdf(params ReportGeneratorParams[] rptParams)
		{
			return ExportToPdf(new List<ReportGeneratorParams>(rptParams));
		}

		public bool ExportToPdf(bool friendlyFileName, params ReportGeneratorParams[] rptParams)
		{
			return ExportToPdf(friendlyFileName, new List<ReportGeneratorParams>(rptParams));
		}

		public bool ExportToPdf(List<ReportGeneratorParams> rptParams)
		{
			return ExportToPdf(false, rptParams);
		}

		public bool ExportToPdf(bool friendlyFileName, List<ReportGeneratorParams> rptParams)
		{
			bool ok = true, exported;

			foreach (ReportGeneratorParams rptParam in rptParams)
			{
				exported = ExportToPdf(rptParam, GetFullFileName(rptParam, friendlyFileName, "pdf"));

				if (!exported)
					ok = false;
			}

			return ok;
		}

		/// <summary>
		/// The preview control must be created before RenderToPdf is called. The result is whatever
		/// RenderToPdf returns.
		/// </summary>
		public bool ExportToPdf(ReportGeneratorParams rptParam, string fullFileName)
		{
			Preview rptView = new Preview(rptParam);
			rptView.CreateControl();

			bool exported = rptView.RenderToPdf(fullFileName);

			rptView.Dispose();

			return exported;
		}
		#endregion

		#region xml export

		public bool ExportToXml(params ReportGeneratorParams[] rptParams)
		{
			return ExportToXml(new List<ReportGeneratorParams>(rptParams));
		}

		public bool ExportToXml(bool friendlyFileName, params ReportGeneratorParams[] rptParams)
		{
			return ExportToXml(friendlyFileName, new List<ReportGeneratorParams>(rptParams));
		}

		public bool ExportToXml(List<ReportGeneratorParams> rptParams)
		{
			return ExportToXml(false, rptParams);
		}

		public bool ExportToXml(bool friendlyFileName, List<ReportGeneratorParams> rptParams)
		{
			bool ok = true, exported;

			foreach (ReportGeneratorParams rptParam in rptParams)
			{
				exported = ExportToXml(rptParam, GetFullFileName(rptParam, friendlyFileName, "xml"));

				if (!exported)
					ok = false;
			}

			return ok;
		}

		/// <summary>
		/// Any exception gives false, and nothing is logged.
		/// </summary>
		public bool ExportToXml(ReportGeneratorParams rptParam, string fullFileName)
		{
			try
			{
				ReportDataEntry.WriteToXml(rptParam.DataEntry, fullFileName);
			}
			catch
			{
				return false;
			}

			return true;
		}
		#endregion

		#region helper methods

		/// <summary>
		/// The export directory is created when it is missing. The path is joined to the file name
		/// by plain concatenation, so ReportsExportPath has to end with a separator.
		/// </summary>
		private string GetFullFileName(ReportGeneratorParams rptParam, bool friendlyFileName, string extension)
		{
			if (!Directory.Exists(World.Settings.ReportsExportPath))
				Directory.CreateDirectory(World.Settings.ReportsExportPath);

			string filename = string.Empty;

			if (friendlyFileName)
				filename = GetFriendlyFilenameWithoutExtension(rptParam);
			else
				filename = GetFilenameWithoutExtension(rptParam);

			return TryToGetNotExistingFilename(World.Settings.ReportsExportPath, filename, extension);
        }

		private string GetFriendlyFilenameWithoutExtension(ReportGeneratorParams rptParam)
		{
			// The name is the store name, then the receive time as yyyy-MM-dd_HH-mm-ss, then Z or
			// X followed by the report number.
			return string.Format("{0}_{1:yyyy-MM-dd_HH-mm-ss}_{2}{3}", rptParam.RptStoreName, 
                rptParam.ReceiveTime, rptParam.RptDataType == ReportDataType.Z ? "Z" : "X", rptParam.DataEntry.RptNumber);
		}

		private string GetFilenameWithoutExtension(ReportGeneratorParams rptParam)
		{
			// Report number 42 is padded to 00042. The business date is written as yyMMdd, and the
			// receive time as yyMMdd,HHmmss,fff.
			return string.Format("RE,{0}{1:00000},{2:yyMMdd},{3:yyMMdd,HHmmss,fff}", rptParam.RptDataType == ReportDataType.Z ? "Z" : "X", rptParam.DataEntry.RptNumber,
                rptParam.BusinessDate, rptParam.ReceiveTime);
		}

		/// <summary>
		/// Tries name.ext first, then name(1).ext, name(2).ext and so on, with one recursion level
		/// per name that is already taken.
		/// </summary>
		private string TryToGetNotExistingFilename(string filePath, string filename, string extension)
		{
			if (!File.Exists(filePath + filename + "." + extension))
				return filePath + filename + "." + extension;

			return TryToGetNotExistingFilename(filePath, filename, extension, "(", 1, ")");
		}

		private string TryToGetNotExistingFilename(string filePath, string filename, string extension, string beforeString, uint numberWhenExist, string afterString)
		{
			if (!File.Exists(filePath + filename + beforeString + numberWhenExist.ToString() + afterString + "." + extension))
				return filePath + filename + beforeString + numberWhenExist.ToString() + afterString + "." + extension;

			return TryToGetNotExistingFilename(filePath, filename, extension, "(", numberWhenExist + 1, ")");
		}

		/// <summary>
		/// Accessors are loaded only when the report has no DataEntry. The base name is
		/// ReportsPath, the mode string, the business date and the receive time, and the raw file
		/// is that name plus ".raw". Load errors are traced and give null.
		/// </summary>
		private DataAccessors GetDataAccessors(ReportGeneratorParams rptParam)
		{
			if (rptParam.DataEntry == null)
			{
				string basePath = World.Settings.ReportsPath;
				string filename = string.Format("{0}{1}{2:yyMMdd},{3:yyMMdd,HHmmss,fff}",
					basePath,
					rptParam.GetReportModeString(),
					rptParam.BusinessDate,
					rptParam.ReceiveTime);
				string datName = filename + ".raw";

				try
				{
					ReportPresenter presenter = new ReportPresenter();
					return presenter.LoadAccessors(datName, filename);
				}
				catch (Exception exc)
				{
					Log.Trace(exc.Message);
				}
			}

			return null;
		}

		#endregion
	}
}
