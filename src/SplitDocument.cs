using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using GALRANIA.Common;

namespace CB_FoldedFormSplitter_3._3 {
	/// <summary>
	/// Replaces each selected page with its segments. The two sides of one sheet are buffered
	/// together, so the sequence can interleave front and back segments before they are appended.
	/// </summary>
	internal class SplitDocument : IDocument {
		private readonly IDocument m_Document;
		private List<Page> m_Page;
		// Simulate the document to be a single imaging session by appending segments
		private readonly int m_Segments;
		private readonly List<Point> m_Sequence;
		private bool m_SplitPending;
		/// <summary>
		/// Row 0 holds the first side of a sheet and row 1 the second; each has one slot per
		/// segment. A null slot means that segment is not produced.
		/// </summary>
		private readonly string[][] m_TempFileName = new string[2][]; // All segments
		private readonly int m_SheetNumber;
		private readonly DateTime m_CreationDateTime;
		private readonly IDictionary<string, string> m_PageProperties;
		private readonly bool[][] m_SaveDeleteInfo = new bool[2][]; // True when segment must be deleted if blank

		// IDocument calls
		public int Number => m_Document.Number;
		public DateTime CreationDateTime => m_Document.CreationDateTime;
		public int IndexDataCount => m_Document.IndexDataCount;
		public Guid GetIndexDataId(int position) => m_Document.GetIndexDataId(position);
		public string GetIndexDataLabel(int position) => m_Document.GetIndexDataLabel(position);
		public string GetIndexDataValue(int position) => m_Document.GetIndexDataValue(position);
		public string GetIndexDataValue(string label) => m_Document.GetIndexDataValue(label);
		public int PageCount => m_Page.Count;
		public IPage GetPage(int pageNumber) => m_Page[pageNumber - 1];

		// Constructor
		internal SplitDocument(IDocument document, string imageList, bool ofSize, SizeF minimumCm, SizeF maximumCm, bool ofResolution, int resolution,
			bool activated, float cropLeftBorderCm, float cropRightBorderCm, float addLeftBorderCm, float addRightBorderCm,
			int segments, List<Point> sequence, float overlapCm, int[,] delete, bool deleteBySize, int blankSize)
		{
			m_Document = document;
			m_Page = new List<Page>();
			// Replace one document by its (multiple) segments
			m_Segments = segments;
			m_Sequence = sequence;
			// The value -1 makes the first selected page always count as a new sheet.
			m_SheetNumber = -1; // Not set
			m_PageProperties = new Dictionary<string, string>();
			ClearPendingSplit();
			// Delete-if-blank setup: convert segment delete array to left/right info
			m_SaveDeleteInfo[0] = new bool[m_Segments];
			m_SaveDeleteInfo[1] = new bool[m_Segments]; // Default values: false
			for (var width = 0; width < m_Segments; width++) {
				// The delete array is indexed side first, then segment. The value 2 means delete
				// if blank and 1 means never produce the segment.
				m_SaveDeleteInfo[0][width] = (delete[0, width] == 2); //left, height==0
				m_SaveDeleteInfo[1][width] = (delete[1, width] == 2); //right, height==1
			}
			List<int> pageNumbersToProcess = null;
			if (imageList.Length != 0) {
				try {
					pageNumbersToProcess = NumberList.Evaluate(imageList, document.PageCount);
				} catch (InvalidListException) {
					pageNumbersToProcess = new List<int>(); // Empty list - no errors
				}
			}
			using (new ThreadList()) {
				for (var pageNumber = 1; pageNumber <= document.PageCount; pageNumber++) {
					var page = document.GetPage(pageNumber);
					Tiff tif = null;
					var isSelected = false;
					if (pageNumbersToProcess is null || pageNumbersToProcess.Contains(pageNumber)) { // List not specified or page number in list of selected images
						tif = new Tiff(page.OutputFileName);
						// Sizing condition: image must be wide enough for the requested segments
						if ((cropLeftBorderCm + cropRightBorderCm + segments * 1.28 * 2.54) < (tif.SizeCm.Width + addLeftBorderCm + addRightBorderCm)) {
							isSelected = true;
							if (ofSize) { // Size: in given range
								isSelected = Utilities.In(tif.SizeCm.Height, minimumCm.Height, maximumCm.Height) && Utilities.In(tif.SizeCm.Width, minimumCm.Width, maximumCm.Width);
							}
							if (isSelected && ofResolution) { // Resolution in given range
								isSelected = resolution == tif.Resolution;
							}
						}
					}
					if (!isSelected) { // Nothing to split: append single page in its orientation (one single sheet)
						AppendAnyPendingSplit();
						m_SheetNumber = page.SheetNumber;
						m_PageProperties = PageProperties(page);
						m_Page.Add(new Page(-1, page.SheetNumber, page.CreationDateTime, page.OutputFileName, m_PageProperties));
					} else {
						// The first selected page of a sheet is treated as the front. A second
						// page with the same sheet number becomes the back, and the back has its
						// left and right borders swapped.
						var newSheet = m_SheetNumber != page.SheetNumber;
						if (newSheet) {
							AppendAnyPendingSplit(); // Previous sheet
						}
						// Current sheet
						m_SplitPending = true;
						m_SheetNumber = page.SheetNumber;
						m_CreationDateTime = page.CreationDateTime;
						m_PageProperties = PageProperties(page); // May be modified according to current sheet side
						var side = (newSheet ? 0 : 1); // Row 0 for a new sheet, row 1 for its second side
						for (var width = 0; width < m_TempFileName[side].Length; width++) {
							if (1 != delete[side, width]) {
								m_TempFileName[side][width] = TempDirectory.NewShortFileName(".tif");
							}
						}
						SplitHorizontal(tif, !activated, (newSheet ? cropLeftBorderCm : cropRightBorderCm), (newSheet ? cropRightBorderCm : cropLeftBorderCm),
							(newSheet ? addLeftBorderCm : addRightBorderCm), (newSheet ? addRightBorderCm : addLeftBorderCm), overlapCm,
							m_TempFileName[side], m_SaveDeleteInfo[side]);
						// A sheet with only a front stays pending until a different sheet, an
						// unselected page, or the end of the document flushes it.
						if (!newSheet) { // End of the current sheet appending
							AppendAnyPendingSplit();
						} // Pend current sheet
					}
					if (tif != null) {
						tif.DisposeBitmap();
					}
				}
				AppendAnyPendingSplit(); // Last or only sheet
			}
			// Skip blank sheet segments
			var keptPages = new List<Page>();
			foreach (Page p in m_Page) {
				var isBlank = false;
				var txtfn = p.OutputFileName + ".txt";
				// Only segments written to the temp folder with a recorded blank level can be
				// dropped; original pages never are.
				if (txtfn.StartsWith(TempDirectory.ShortPath) && File.Exists(txtfn)) {
					if (deleteBySize) {
						// In size mode the threshold is a byte count compared with the TIFF file
						// length. Otherwise it is compared with the stored level rounded to the
						// nearest integer.
						isBlank = (blankSize >= new FileInfo(p.OutputFileName).Length);
					} else {
						using (var reader = new StreamReader(txtfn)) {
							isBlank = (blankSize >= (int)((Convert.ToDouble(reader.ReadLine())) + 0.5));
						}
					}
				}
				if (!isBlank) {
					keptPages.Add(p);
				}
			}
			m_Page = keptPages;
			// Renumber pages
			for (var pageNumber = 1; pageNumber <= m_Page.Count; pageNumber++) {
				m_Page[pageNumber - 1].Number = pageNumber;
			}
		} // SplitDocument constructor

		private static void SplitHorizontal(Tiff tif, bool stamp, float cropLeftCm, float cropRightCm, float addLeftCm, float addRightCm, float overlapCm, string[] fileName, bool[] saveDeleteInfo)
		{
			var oldBitmap = tif.Bitmap;
			var description = tif.Description;
			var maxWidth = fileName.Length;
			for (var width = 0; width < maxWidth; width++) {
				if (!string.IsNullOrEmpty(fileName[width])) {
					// The source bitmap is reused for every segment, and each intermediate segment
					// bitmap is disposed when it is replaced; the source itself is disposed once
					// at the end.
					tif.SetBitmap(oldBitmap.HorizontalSegment(cropLeftCm, cropRightCm, addLeftCm, addRightCm, maxWidth, width, overlapCm), tif.Bitmap != oldBitmap);
					// The blank level is measured before stamping, so the stamp does not count as
					// content.
					if (saveDeleteInfo[width]) {
						using (var writer = File.AppendText(fileName[width] + ".txt")) {
							writer.WriteLine(tif.Bitmap.BlankLevel());
						}
					}
					if (stamp) {
						tif.Bitmap = tif.Bitmap.Stamp();
					}
					if (!string.IsNullOrEmpty(description)) {
						// The segment index in the description is zero-based, for example "Part
						// 0/3".
						tif.Description = $"Part {width}/{maxWidth} of {description}";
					}
					tif.Save(fileName[width]);
				} // Filename empty: width not selected
			}
			if (tif.Bitmap != oldBitmap) {
				oldBitmap.Dispose();
			}
		}

		private void AppendAnyPendingSplit()
		{
			if (m_SplitPending) {
				// Segments are appended in the configured sequence, where X is the segment and Y
				// the side. Slots that were skipped are left out.
				foreach (var p in m_Sequence) {
					if (!string.IsNullOrEmpty(m_TempFileName[p.Y][p.X])) { // Selected
						m_Page.Add(new Page(-1, m_SheetNumber, m_CreationDateTime, m_TempFileName[p.Y][p.X], m_PageProperties));
					}
				}
				ClearPendingSplit();
			}
		}

		private void ClearPendingSplit()
		{
			m_SplitPending = false;
			m_TempFileName[0] = new string[m_Segments];
			m_TempFileName[1] = new string[m_Segments]; // Default: empty string
		}

		private static IDictionary<string, string> PageProperties(IPage page)
		{
			return page is IPageEx pageEx ? pageEx.Properties : new Dictionary<string, string>();
		}
	}
}
