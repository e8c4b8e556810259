using System;
namespace cashDESKi
{
	/// <summary>
	/// Objekt, das in die Archiv-Dateien geschrieben und daraus gelesen wird.
	/// </summary>
	public interface IArchive
	{
		bool IsArchive { get; set; }
		string[] GetExportHeader();
		string[] ToExportString();
		void FromImportString(string[] import);
	}

	/// <summary>
	/// Liste, deren Einträge archiviert werden.
	/// </summary>
	public interface IArchiveList
	{
		void Export(int index);
		void Export(IArchive archive);
		void ExportAll(object data);
		IArchive[] Import(object filter);
		IArchive[] Import(object data, DateTime specificFile);
		IArchive CreateImportElement(string[] row);
	}

	public abstract class IArchiveConst
	{
		/// <summary>
		/// Zeitraum einer Archiv-Datei. Die Listen archivieren monatsweise (MONTH).
		/// </summary>
		public enum FILE_TYPE
		{
			DAY,
			MONTH,
			YEAR,
			SELF
		}
	}
}
