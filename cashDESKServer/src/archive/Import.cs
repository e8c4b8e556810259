/*
 * Abstract reader for one semicolon-separated archive text file; subclasses turn each data row
 * into an IArchive through CreateObj. The constructor prepares a working copy in an Import folder
 * under the current path. It unzips the file from the yearly zip when the file's period is already
 * past, then copies the current file over it if one exists. DataImport reads that working copy,
 * discards its header line and deletes the copy when done. The file name comes from the file type,
 * the file date and a postfix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using cashDESKi;

namespace cashDESKServer.archive
{
    public abstract class Import
    {
        public abstract IArchive CreateObj(int lineNo, string[] row);

        private string _currentFilePath = "";
        protected string CurrentFilePath
        {
            get { return _currentFilePath; }
        }
        /// <summary>
        /// Working folder where files are staged before reading; the constructor creates it if it
        /// is missing.
        /// </summary>
        protected string ImportFilePath
        {
            get { return Path.Combine(_currentFilePath, "Import"); }
        }

        private string _zipFilePath = "";
        protected string ZipFilePath
        {
            get { return _zipFilePath; }
        }

        private string _fileNamePostfix = "";
        protected string FileNamePostfix
        {
            get { return _fileNamePostfix; }
        }

        private IArchiveConst.FILE_TYPE _fileType = IArchiveConst.FILE_TYPE.MONTH;
        protected IArchiveConst.FILE_TYPE FileType
        {
            get { return _fileType; }
        }

        private DateTime _fileDate = DateTime.Now;
        protected DateTime FileDate
        {
            get { return _fileDate; }
        }

        public string ImportFileName
        {
            get
            {
                switch (FileType)
                {
                    // Day files are named day, month, year and then the postfix; for example, day
                    // 5 and month 3 give "0503", followed by the four-digit year and
                    // "_postfix.txt".
                    case IArchiveConst.FILE_TYPE.DAY: return String.Format("{0:00}{1:00}{2:0000}_{3}.txt", FileDate.Day, FileDate.Month, FileDate.Year, FileNamePostfix);
                    case IArchiveConst.FILE_TYPE.MONTH: return String.Format("{0:00}{1:0000}_{2}.txt", FileDate.Month, FileDate.Year, FileNamePostfix);
                    case IArchiveConst.FILE_TYPE.YEAR: return String.Format("{0:0000}_{1}.txt", FileDate.Year, FileNamePostfix);
                    default: return String.Format("{0}.txt", FileNamePostfix);
                }
            }
        }
        public string ZipFileName
        {
            // The zip name depends only on the year and the postfix, so all files of one year
            // share a single zip.
            get { return String.Format("{0:0000}_{1}.zip", FileDate.Year, FileNamePostfix); }
        }
        /// <summary>
        /// Defaults to monthly files dated now.
        /// </summary>
        public Import(string currentFilePath, string zipFilePath, string fileNamePostfix)
            : this(currentFilePath, zipFilePath, fileNamePostfix, IArchiveConst.FILE_TYPE.MONTH)
        { }
        public Import(string currentFilePath, string zipFilePath, string fileNamePostfix, IArchiveConst.FILE_TYPE fileType)
            : this(currentFilePath, zipFilePath, fileNamePostfix, fileType, DateTime.Now) { }
        public Import(string currentFilePath, string zipFilePath, string fileNamePostfix, IArchiveConst.FILE_TYPE fileType, DateTime fileDate)
        {
            _currentFilePath = currentFilePath;
            _zipFilePath = zipFilePath;
            _fileNamePostfix = fileNamePostfix;
            _fileType = fileType;
            _fileDate = fileDate;

            if (!Directory.Exists(ZipFilePath))
            {
                Directory.CreateDirectory(ZipFilePath);
            }
            if (!Directory.Exists(ImportFilePath))
            {
                Directory.CreateDirectory(ImportFilePath);
            }
            // The zip is searched only for past periods. A current file then overwrites the
            // unzipped copy, so the live file takes precedence when both exist.
            if (CheckOldFile() && File.Exists(Path.Combine(ZipFilePath, ZipFileName)))
            {
                cashDESKi.FileUtils.UnzipDiskFile(Path.Combine(ZipFilePath, ZipFileName), ImportFilePath, ImportFileName);
            }
            if (File.Exists(Path.Combine(CurrentFilePath, ImportFileName)))
            {
                File.Copy(Path.Combine(CurrentFilePath, ImportFileName), Path.Combine(ImportFilePath, ImportFileName), true);
            }
        }
        /// <summary>
        /// Returns true when the file's period ends before today's: an earlier day for DAY, an
        /// earlier month for MONTH, an earlier year for YEAR. For example, a MONTH file dated
        /// March, checked in April of the same year, gives true. Other types give false.
        /// </summary>
        private bool CheckOldFile()
        {
            DateTime curDate = DateTime.Now;

            switch (FileType)
            {
                case IArchiveConst.FILE_TYPE.DAY:
                    if ((FileDate.Year < curDate.Year) ||
                        ((FileDate.Year == curDate.Year) && (FileDate.Month < curDate.Month)) ||
                        ((FileDate.Year == curDate.Year) && (FileDate.Month == curDate.Month) && (FileDate.Day < curDate.Day)))
                    {
                        return true;
                    }
                    break;
                case IArchiveConst.FILE_TYPE.MONTH:
                    if ((FileDate.Year < curDate.Year) ||
                        ((FileDate.Year == curDate.Year) && (FileDate.Month < curDate.Month)))
                    {
                        return true;
                    }
                    break;
                case IArchiveConst.FILE_TYPE.YEAR:
                    if (FileDate.Year < curDate.Year)
                    {
                        return true;
                    }
                    break;
                default:
                    return false;
            }
            return false;
        }
        public IArchive[] DataImport()
        {
            // Null means no file was staged, unlike an empty array, which means a file with no
            // data rows.
            if (!File.Exists(Path.Combine(ImportFilePath, ImportFileName)))
            {
                return null;
            }

            StreamReader reader = new StreamReader(Path.Combine(ImportFilePath, ImportFileName), Encoding.UTF8);
            List<IArchive> imports = new List<IArchive>();
            string text;
            // The first line is a header and is discarded. Numbering starts at 2 so that lineNo
            // matches each data row's line in the file.
            if ((text = reader.ReadLine()) != null)
            {
                int lineNo = 2;
                while ((text = reader.ReadLine()) != null)
                {
                    string[] row = text.Split(';');
                    imports.Add(CreateObj(lineNo++, row));
                }
            }
            reader.Close();
            // Only the staged copy is removed after reading; the current file and the zip are left
            // untouched.
            File.Delete(Path.Combine(ImportFilePath, ImportFileName));

            return imports.ToArray();
        }
    }
}
