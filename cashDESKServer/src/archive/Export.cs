/*
 * Writes rows supplied by a subclass to a dated text file, and moves files from finished periods
 * into a yearly zip archive. The constructor fixes the file name from the period type and date and
 * creates the folders. When appending to a past period, it first restores that period's file from
 * the zip. DataExport then writes the header and rows, and zips and deletes every file of this
 * postfix whose period has ended. Subclasses supply GetHeader, GetRowCount and GetRow.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

using cashDESKi;

namespace cashDESKServer.archive
{
	public abstract class Export
	{
		private bool _append = true;
		private string _currentFilePath = "";
		private string _zipFilePath = "";
		private string _fileNamePostfix = "";
		private IArchiveConst.FILE_TYPE _fileType = IArchiveConst.FILE_TYPE.MONTH;
		private DateTime _fileDate = DateTime.Now;
		private bool Append
		{
			get { return _append; }
			set { _append = value; }
		}

		protected string CurrentFilePath
		{
			get { return _currentFilePath; }
		}
		protected string ZipFilePath
		{
			get { return _zipFilePath; }
		}
		protected string FileNamePostfix
		{
			get { return _fileNamePostfix; }
		}
		protected IArchiveConst.FILE_TYPE FileType
		{
			get { return _fileType; }
		}
		protected DateTime FileDate
		{
			get { return _fileDate; }
		}

		/// <summary>
		/// File names carry the period in their prefix: DAY gives DDMMYYYY_postfix.txt, MONTH gives
		/// MMYYYY_postfix.txt, YEAR gives YYYY_postfix.txt, and any other type gives just
		/// postfix.txt. IsFileToOld parses these prefixes back.
		/// </summary>
		public string CurrentFileName
		{
			get
			{
				switch (FileType)
				{
					case IArchiveConst.FILE_TYPE.DAY:
						return string.Format("{0:00}{1:00}{2:0000}_{3}.txt", FileDate.Day, FileDate.Month, FileDate.Year, FileNamePostfix);
						
					case IArchiveConst.FILE_TYPE.MONTH:
						return string.Format("{0:00}{1:0000}_{2}.txt", FileDate.Month, FileDate.Year, FileNamePostfix);
						
					case IArchiveConst.FILE_TYPE.YEAR:
						return string.Format("{0:0000}_{1}.txt", FileDate.Year, FileNamePostfix);
						
					default:
						return string.Format("{0}.txt", FileNamePostfix);
				}
			}
		}
		/// <summary>
		/// There is one archive per year and postfix, named YYYY_postfix.zip from the year of
		/// FileDate.
		/// </summary>
		public string ZipFileName
		{
			get { return string.Format("{0:0000}_{1}.zip", FileDate.Year, FileNamePostfix); }
		}

		public Export(string currentFilePath, string zipFilePath, string fileNamePostfix) :
			this(currentFilePath, zipFilePath, fileNamePostfix, IArchiveConst.FILE_TYPE.MONTH) {}
		public Export(string currentFilePath, string zipFilePath, string fileNamePostfix, IArchiveConst.FILE_TYPE fileType) :
			this(currentFilePath, zipFilePath, fileNamePostfix, fileType, DateTime.Now) {}
		public Export(string currentFilePath, string zipFilePath, string fileNamePostfix, IArchiveConst.FILE_TYPE fileType, DateTime fileDate) :
			this(currentFilePath, zipFilePath, fileNamePostfix, fileType, fileDate, true) {}
		public Export(string currentFilePath, string zipFilePath, string fileNamePostfix, 
			IArchiveConst.FILE_TYPE fileType, DateTime fileDate, bool append)
		{
			_currentFilePath = currentFilePath;
			_zipFilePath = zipFilePath;
			_fileNamePostfix = fileNamePostfix;
			_fileType = fileType;
			_fileDate = fileDate;
			_append = append;

			// SELF files are never zipped, so they need no archive folder.
			if (fileType != IArchiveConst.FILE_TYPE.SELF)
			{
				if (!Directory.Exists(ZipFilePath)) Directory.CreateDirectory(ZipFilePath);
			}
			if (!Directory.Exists(CurrentFilePath)) Directory.CreateDirectory(CurrentFilePath);

			// Appending to a past period restores its file from the year's archive, so new rows
			// extend that content instead of starting a fresh file.
			if (Append && CheckOldFile())
			{
				if (File.Exists(Path.Combine(ZipFilePath, ZipFileName)))
					FileUtils.UnzipDiskFile(Path.Combine(ZipFilePath, ZipFileName), CurrentFilePath, CurrentFileName);
			}
		}

		/// <summary>
		/// True when FileDate lies in an earlier period than now: an earlier day for DAY, an
		/// earlier month for MONTH, an earlier year for YEAR. Other types return false.
		/// </summary>
		private bool CheckOldFile()
		{
			DateTime tmpCurrent = DateTime.Now;

			switch (FileType)
			{
				case IArchiveConst.FILE_TYPE.DAY:
					if (FileDate.Year < tmpCurrent.Year ||
						FileDate.Year == tmpCurrent.Year && FileDate.Month < tmpCurrent.Month ||
						FileDate.Year == tmpCurrent.Year && FileDate.Month == tmpCurrent.Month && FileDate.Day < tmpCurrent.Day) return true;

					return false;

				case IArchiveConst.FILE_TYPE.MONTH:
					if (FileDate.Year < tmpCurrent.Year ||
						FileDate.Year == tmpCurrent.Year && FileDate.Month < tmpCurrent.Month) return true;

					return false;

				case IArchiveConst.FILE_TYPE.YEAR:
					if (FileDate.Year < tmpCurrent.Year) return true;

					return false;
			}

			return false;
		}
		/// <summary>
		/// Reads the period back from a name prefix at fixed offsets. DAY takes the day at 0, the
		/// month at 2 and the year at 4; MONTH takes the month at 0 and the year at 2; YEAR takes
		/// the year at 0. Shorter prefixes count as not old, and a non-numeric prefix makes
		/// Convert.ToInt32 throw.
		/// </summary>
		private bool IsFileToOld(string filePrefix)
		{
			DateTime tmpCurrent = DateTime.Now;

			switch (FileType)
			{
				case IArchiveConst.FILE_TYPE.DAY:
					if (filePrefix.Length >= 8)
					{
						int fileYear = Convert.ToInt32(filePrefix.Substring(4, 4));
						int fileMonth = Convert.ToInt32(filePrefix.Substring(2, 2));
						int fileDay = Convert.ToInt32(filePrefix.Substring(0, 2));

						if (fileYear < tmpCurrent.Year || 
							fileYear == tmpCurrent.Year && fileMonth < tmpCurrent.Month ||
							fileYear == tmpCurrent.Year && fileMonth == tmpCurrent.Month && fileDay < tmpCurrent.Day) return true;
					}
					break;

				case IArchiveConst.FILE_TYPE.MONTH:
					if (filePrefix.Length >= 6)
					{
						int fileYear = Convert.ToInt32(filePrefix.Substring(2, 4));
						int fileMonth = Convert.ToInt32(filePrefix.Substring(0, 2));

						if (fileYear < tmpCurrent.Year ||
							fileYear == tmpCurrent.Year && fileMonth < tmpCurrent.Month) return true;
					}
					break;

				case IArchiveConst.FILE_TYPE.YEAR:
					if (filePrefix.Length >= 4)
					{
						int fileYear = Convert.ToInt32(filePrefix.Substring(0, 4));

						if (fileYear < tmpCurrent.Year) return true;
					}
					break;

				default:
					return false;
			}

			return false;
		}

		public abstract string GetHeader();
		public abstract int GetRowCount();
		public abstract string GetRow(int index);

		public void DataExport()
		{
			bool fileExists = File.Exists(Path.Combine(CurrentFilePath, CurrentFileName));

			StreamWriter writer = new StreamWriter(Path.Combine(CurrentFilePath, CurrentFileName), Append, System.Text.Encoding.UTF8);
			// The header goes only into a new or overwritten file, so appending never repeats it.
			if (!Append || !fileExists)
			{
				string header = GetHeader();
				if (header != null) writer.WriteLine(header);
			}

			int rowCount = GetRowCount();
			for (int i = 0; i < rowCount; i++)
			{
				string row = GetRow(i);
				if (row != null && row != string.Empty) writer.WriteLine(row);
			}

			writer.Flush();
			writer.Close();

			if (FileType != IArchiveConst.FILE_TYPE.SELF)
			{
				List<string> moveFiles = new List<string>();

				DirectoryInfo info = new DirectoryInfo(CurrentFilePath);
				FileInfo[] files = info.GetFiles();
				foreach (FileInfo file in files)
				{
					int pos = 0;
					// Only names with at least four characters before _postfix are considered, and
					// only those whose parsed period has ended are collected.
					if ((pos = file.Name.IndexOf("_" + FileNamePostfix)) >= 4 && IsFileToOld(file.Name.Substring(0, pos)))
					{
						moveFiles.Add(Path.Combine(CurrentFilePath, file.Name));
					}
				}

				if (moveFiles.Count > 0)
				{
					// Old files go into the archive named for the year of FileDate and are deleted
					// only after ZipDiskFiles returns.
					FileUtils.ZipDiskFiles(moveFiles.ToArray(), Path.Combine(ZipFilePath, ZipFileName), CurrentFilePath);
				}
				foreach (string file in moveFiles)
				{
					File.Delete(file);
				}
			}
		}

		/// <summary>
		/// Each value is followed by a semicolon, so {"a", "b"} becomes a;b; with a trailing
		/// separator.
		/// </summary>
		public string ConvertExportString(string[] data)
		{
			StringBuilder builder = new StringBuilder();
			foreach (string value in data)
			{
				builder.Append(value);
				builder.Append(";");
			}
			return builder.ToString();
		}
	}
}
