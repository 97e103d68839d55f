using System;
using System.IO;
using IOPath = System.IO.Path;

namespace GALRANIA.Common {
	/// <summary>The temp folder of one export, holding the files made for it.</summary>
	public static class TempDirectory {
		private static readonly object s_Lock = new object();
		private static string s_Path;
		private static int s_MaxNumber;
		private static int s_Counter;

		/// <summary>The open folder, null when none is open.</summary>
		public static string Path => s_Path;
		/// <summary>Same as Path: there are no 8.3 short names here.</summary>
		public static string ShortPath => s_Path;

		/// <summary>Makes a new empty folder "name_unique" under the system temp folder; closes any open one first.</summary>
		public static void Open(string name, int maxNumber)
		{
			lock (s_Lock) {
				Close();
				foreach (var c in IOPath.GetInvalidFileNameChars()) {
					name = name.Replace(c, '_');
				}
				string path;
				do {
					path = IOPath.Combine(IOPath.GetTempPath(), name + "_" + Guid.NewGuid().ToString("N").Substring(0, 12));
				} while (Directory.Exists(path) || File.Exists(path));
				Directory.CreateDirectory(path);
				s_Path = path;
				s_MaxNumber = maxNumber;
				s_Counter = 0;
			}
		}

		/// <summary>The full path of a new file name (8 hex digits + extension) not yet used in the folder.</summary>
		public static string NewShortFileName(string extension)
		{
			lock (s_Lock) {
				if (s_Path is null) {
					throw new InvalidOperationException("No temp directory is open.");
				}
				while (s_Counter < s_MaxNumber) {
					var fileName = IOPath.Combine(s_Path, (s_Counter++).ToString("X8") + extension);
					if (!File.Exists(fileName) && !Directory.Exists(fileName)) {
						return fileName;
					}
				}
				throw new IOException($"No more file names in the temp directory {s_Path}.");
			}
		}

		/// <summary>Deletes the folder and all in it; does nothing when none is open.</summary>
		public static void Close()
		{
			lock (s_Lock) {
				if (s_Path is null) {
					return;
				}
				try {
					Directory.Delete(s_Path, true);
				} catch (IOException) { // A file still in use: leave the rest to the system's temp cleanup
				} catch (UnauthorizedAccessException) {
				} finally {
					s_Path = null;
				}
			}
		}
	}
}
