// Part of the host program stand-in: a batch made from a folder. The folder's name is the batch's
// name, each subfolder a document, and its TIFF files, sorted by name, the pages.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Kofax.Eclipse.Base;

namespace Host {
	public class FolderBatch : IBatch {
		private readonly List<FolderDocument> m_Documents;

		public string Name { get; }
		public int DocumentCount => m_Documents.Count;
		public IDocument GetDocument(int documentNumber) => m_Documents[documentNumber - 1];

		/// <summary>With duplex, every two pages are one sheet, front then back; else each page is a sheet.</summary>
		public FolderBatch(string folder, bool duplex)
		{
			Name = new DirectoryInfo(folder).Name;
			var subfolders = Directory.GetDirectories(folder).OrderBy(d => d, StringComparer.Ordinal);
			m_Documents = subfolders.Select((d, i) => new FolderDocument(i + 1, d, duplex)).ToList();
		}
	}

	public class FolderDocument : IDocument {
		private readonly List<FolderPage> m_Pages;

		public int Number { get; }
		public DateTime CreationDateTime { get; }
		public int IndexDataCount => 0;
		public Guid GetIndexDataId(int position) => Guid.Empty;
		public string GetIndexDataLabel(int position) => null;
		public string GetIndexDataValue(int position) => null;
		public string GetIndexDataValue(string label) => null;
		public int PageCount => m_Pages.Count;
		public IPage GetPage(int pageNumber) => m_Pages[pageNumber - 1];

		public FolderDocument(int number, string folder, bool duplex)
		{
			Number = number;
			CreationDateTime = Directory.GetCreationTime(folder);
			var files = Directory.GetFiles(folder).Where(f => f.EndsWith(".tif", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".tiff", StringComparison.OrdinalIgnoreCase));
			m_Pages = files.OrderBy(f => f, StringComparer.Ordinal).Select((f, i) => new FolderPage(i + 1, duplex ? i / 2 + 1 : i + 1, f)).ToList();
		}
	}

	public class FolderPage : IPageEx {
		public int Number { get; }
		public int SheetNumber { get; }
		public DateTime CreationDateTime { get; }
		public string OutputFileName { get; }
		public IDictionary<string, string> Properties { get; } = new Dictionary<string, string>();

		public FolderPage(int number, int sheetNumber, string fileName)
		{
			Number = number;
			SheetNumber = sheetNumber;
			OutputFileName = fileName;
			CreationDateTime = File.GetLastWriteTime(fileName);
		}
	}
}
