/*
 * Recognises a fiscal folder or stick by a marker file in its root and wraps it. Create throws
 * NoFiscalStickOrFolderException for a path without that marker. Otherwise it stores the root,
 * reads the stick id from the marker's first line, and sets IsBelgien when any of three further
 * marker files exists. The private constructor forces construction through Create, so every
 * instance has a root that passed the check.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ObneDex.Reports.Fiscal.Helper
{
	public class FiscalUsb
	{
		private const string _fiscalUsbStickFileName = "journal_usb_stick.txt";
		private const string _obrotroBelgienFileName = "inkabelgien";
		private const string _belgienSanityFileFileName = "belgien_sanity_file.txt";
		private const string _sanityMetaFileName = "sanityMeta.txt";
		
		private FiscalUsb()
		{
		}

		private string _usbId = string.Empty;
		public string UsbId {
			get {return _usbId;}
			set {_usbId = value;} }

		public bool IsBelgien {get;set;}
		
		private string _fiscalSourceRootPath = string.Empty;
		public string FiscalSourceRootPath { get { return _fiscalSourceRootPath; }
			set {_fiscalSourceRootPath = value;} }
			
		/// <summary>
		/// Order matters: the root path must be set before ReadUsbId, which reads the marker file
		/// from it, and a path failing IsFiscalStick throws before any object is built.
		/// </summary>
		public static FiscalUsb Create(string rootPath)
		{
			if(!IsFiscalStick(rootPath)){
				throw new NoFiscalStickOrFolderException();
			}
			
			FiscalUsb fUsb = new FiscalUsb();
			fUsb.FiscalSourceRootPath = rootPath;
			fUsb.ReadUsbId();
			fUsb.IsBelgien = IsBelgienFiscalStick(rootPath);
			return fUsb;
		}
		
		public static bool IsFiscalStick(string rootPath)
		{
			List<string> allFiles = new List<string>();
			if(string.IsNullOrEmpty(rootPath)) return false;

			try {
				allFiles = new List<string>(Directory.GetFiles(rootPath));
			}catch {
				return false;
			}
			// GetFiles returns full paths, so the marker has to be compared as root plus the
			// separator GetFiles puts in ('\\' on Windows, '/' on Mono) plus file name.
			if(!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString())) rootPath = rootPath + Path.DirectorySeparatorChar;
			if(allFiles.Contains(rootPath + _fiscalUsbStickFileName)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Reads only the first line of the marker file, so the file needs at least one line or the
		/// [0] index throws. Everything up to and including the first 'M' is cut, then spaces,
		/// semicolons and line feeds are removed: a line "A M 12 3;" gives IndexOf 2, leaves " 12
		/// 3;" and yields "123".
		/// </summary>
		private void ReadUsbId()
		{
			string[] TseInhaber = File.ReadAllLines(_fiscalSourceRootPath + "\\" + _fiscalUsbStickFileName);
			string inhaber = TseInhaber[0];

			// for backward compatibility, if "M" exists, remove everything left to it
			if (inhaber.Contains("M"))
			{
				int pos = inhaber.IndexOf('M');
				inhaber = inhaber.Remove(0,pos+1);
			}
			
			UsbId = inhaber.Replace(" ", string.Empty).Replace(";", string.Empty).Replace("\n", string.Empty);
			
		}
		
		/// <summary>
		/// True when any one of three Belgian marker files is in the root; a null or empty path, or
		/// a directory that cannot be listed, gives false instead of an exception.
		/// </summary>
		public static bool IsBelgienFiscalStick(string rootPath)
		{
			if(string.IsNullOrEmpty(rootPath)) return false;
			
			try {
				List<string> allFiles = new List<string>(Directory.GetFiles(rootPath));
				if(!rootPath.EndsWith(Path.DirectorySeparatorChar.ToString())) rootPath = rootPath + Path.DirectorySeparatorChar;
				if(allFiles.Contains(rootPath + _obrotroBelgienFileName)) {
					return true;
				}
				if(allFiles.Contains(rootPath + _belgienSanityFileFileName)) {
					return true;
				}
				if(allFiles.Contains(rootPath + _sanityMetaFileName)) return true;
				
			}catch {
				return false;
			}
			return false;
		}
		
	}
}
