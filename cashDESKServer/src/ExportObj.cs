/*
 * Adapts archive objects to the Export writer. The constructors pass the application's database
 * and archive folders to Export. The header and row callbacks take their fields from the array or,
 * when the array is null, from the single entry.
 */
using System;
using cashDESKi;

using cashDESKServer.archive;

namespace cashDESKServer
{
	public class ExportObj : Export
	{
		private static cashDeskSvrApplication app = (cashDeskSvrApplication)cashDESKi.Application.App;

		private IArchive[] data;
		private IArchive entry;

		public ExportObj(string postfix, IArchiveConst.FILE_TYPE fileType, IArchive[] data, IArchive entry, DateTime specificDateFile) :
            base(app.DataPathDB, app.DataPathArchive, postfix, fileType, specificDateFile)
		{
            LogMgr.Debug("ExportObj()");

			this.data = data;
			this.entry = entry;
		}

        public ExportObj(string postfix, IArchiveConst.FILE_TYPE fileType, IArchive[] data, IArchive entry, DateTime specificDateFile, bool append) :
            base(app.DataPathDB, app.DataPathArchive, postfix, fileType, specificDateFile, append)
		{
            LogMgr.Debug("ExportObj()");

			this.data = data;
			this.entry = entry;
		}

		public override string GetHeader()
		{
			// A non-null array must hold at least one element, because the header is taken from
			// its first item.
			if (data == null)
				return ConvertExportString(entry.GetExportHeader());
			else
				return ConvertExportString(data[0].GetExportHeader());
		}
		public override int GetRowCount()
		{
			// A null array exports the single entry as exactly one row.
			if (data == null) return 1;

			return data.Length;
		}
		public override string GetRow(int index)
		{
			if (data == null)
				return ConvertExportString(entry.ToExportString());
			else
				return ConvertExportString(data[index].ToExportString());
		}
	}
}
