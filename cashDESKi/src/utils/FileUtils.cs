/*
 * Static helpers for file attributes, copying, zip archives and converting images to and from
 * bytes. The methods share no state, and each works only on the paths or data it is given.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;

namespace cashDESKi
{
	/// <summary>
	/// Datei-, Zip- und Bildfunktionen
	/// </summary>
	public static class FileUtils
	{
		public static void SetReadOnlyAttribute(string path, bool readOnly)
		{
			FileAttributes attributes = File.GetAttributes(path);
			// Only the ReadOnly bit is set or cleared; every other attribute of the file is kept.
			File.SetAttributes(path, readOnly ? attributes | FileAttributes.ReadOnly : attributes & ~FileAttributes.ReadOnly);
		}

		public static void CopyFileToDest(string srcDir, string fileName, string destDir)
		{
			if (!Directory.Exists(destDir))
				Directory.CreateDirectory(destDir);
			// Overwrite is on, so an existing file of that name in destDir is replaced; a missing
			// source file throws.
			File.Copy(Path.Combine(srcDir, fileName), Path.Combine(destDir, fileName), true);
		}

		/// <summary>Packt die Dateien in das Zip-Archiv (vorhandene Einträge werden ersetzt).</summary>
		public static void ZipDiskFiles(string[] files, string zipFile, string baseDir)
		{
			// Update mode opens an existing archive or creates a new one. Entries are named by
			// file name alone, so two files with the same name from different folders end up as
			// one entry, and the later file wins.
			using (ZipArchive zip = ZipFile.Open(zipFile, ZipArchiveMode.Update))
			{
				foreach (string file in files)
				{
					string name = Path.GetFileName(file);
					// The old entry is deleted before the new one is added; without this,
					// CreateEntryFromFile would add a second entry with the same name.
					ZipArchiveEntry old = zip.GetEntry(name);
					if (old != null)
						old.Delete();
					zip.CreateEntryFromFile(file, name);
				}
			}
		}

		/// <summary>Entpackt eine Datei (oder bei fileName == null alle) in das Verzeichnis.</summary>
		public static void UnzipDiskFile(string zipFile, string destDir, string fileName)
		{
			if (!Directory.Exists(destDir))
				Directory.CreateDirectory(destDir);
			using (ZipArchive zip = ZipFile.OpenRead(zipFile))
			{
				foreach (ZipArchiveEntry entry in zip.Entries)
				{
					// Only entry.Name (the last path segment) is used, so entries from subfolders
					// land directly in destDir.
					if (fileName == null || string.Equals(entry.Name, fileName, StringComparison.OrdinalIgnoreCase))
						entry.ExtractToFile(Path.Combine(destDir, entry.Name), true);
				}
			}
		}

		public static byte[] imageToByteArray(Image image)
		{
			if (image == null)
				return null;
			using (MemoryStream ms = new MemoryStream())
			{
				// The result is always PNG, whatever the format of the source image.
				image.Save(ms, ImageFormat.Png);
				return ms.ToArray();
			}
		}

		public static Image byteArrayToImage(byte[] data)
		{
			if (data == null || data.Length == 0)
				return null;
			using (MemoryStream ms = new MemoryStream(data))
			{
				// The decoded image is copied into a new Bitmap because an image from
				// Image.FromStream needs its stream for its whole lifetime, and this MemoryStream
				// is disposed when the using block ends.
				return new Bitmap(Image.FromStream(ms));
			}
		}
	}
}
