/*
 * Rotates the selected pages of a document by a fixed angle and exposes the result as a new
 * document. Index data comes from the wrapped document. A page is rotated only if it is selected
 * by the list, wider than the two-segment threshold, and, when those filters are on, within the
 * size range and at the given resolution. Rotated pages are saved as new temporary images, and the
 * others keep their original file.
 */
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using GALRANIA.Common;

namespace CB_FoldedFormSplitter_3._3 {
	internal class RotatedDocument : IDocument {
		private readonly IDocument m_Document;
		private readonly List<Page> m_Page;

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
		internal RotatedDocument(IDocument document, string imageList, bool ofSize, SizeF minimumCm, SizeF maximumCm, bool ofResolution, int resolution,
			RotateFlipType rotation, bool activated)
		{
			m_Document = document;
			m_Page = new List<Page>();
			List<int> pageNumbersToProcess = null;
			// An empty list means all pages. An unparsable list selects none, leaving every page
			// unrotated.
			if (imageList.Length != 0) {
				try {
					pageNumbersToProcess = NumberList.Evaluate(imageList, document.PageCount);
				} catch (InvalidListException) {
					pageNumbersToProcess = new List<int>(); // Empty list - no errors
				}
			}
			for (var pageNumber = 1; pageNumber <= document.PageCount; pageNumber++) {
				var page = document.GetPage(pageNumber);
				var tif = new Tiff(page.OutputFileName);
				var orientationChanged = false;
				if (pageNumbersToProcess is null || pageNumbersToProcess.Contains(pageNumber)) { // List not specified or page number in list of selected images
					// Sizing condition: only images wider than two segments of 1.28 in (about 6.5 cm)
					if (2 * 1.28 * 2.54 < tif.SizeCm.Width) {
						orientationChanged = true;
						if (ofSize) { // Size: in given range
							// The size filter can only veto pages that already passed the width
							// threshold.
							orientationChanged = minimumCm.Height <= tif.SizeCm.Height && tif.SizeCm.Height <= maximumCm.Height &&
							 minimumCm.Width <= tif.SizeCm.Width && tif.SizeCm.Width <= maximumCm.Width;
						}
						if (orientationChanged && ofResolution) { // Resolution in given range
							orientationChanged = resolution == tif.Resolution;
						}
					}
				}
				// Save rotated image and set corresponding page data if rotated
				var fileName = page.OutputFileName;
				if (orientationChanged) {
					fileName = TempDirectory.NewShortFileName(".tif");
					// Rotation keeps the scale at 1, so only the orientation changes.
					tif.Bitmap = tif.Bitmap.Rotate(rotation, 1f);
					// In demo mode, only the rotated images are stamped.
					if (!activated) {
						tif.Bitmap = tif.Bitmap.Stamp();
					}
					tif.Save(fileName);
				}
				tif.DisposeBitmap();
				m_Page.Add(new Page(page.Number, page.SheetNumber, page.CreationDateTime, fileName, PageProperties(page)));
			}
			// Renumber pages
			for (var pageNumber = 1; pageNumber <= m_Page.Count; pageNumber++) {
				// The page count matches the source, so this sets each page's number to its
				// position in the list, 1 through n.
				m_Page[pageNumber - 1].Number = pageNumber;
			}
		}

		private static IDictionary<string, string> PageProperties(IPage page)
		{
			return page is IPageEx pageEx ? pageEx.Properties : new Dictionary<string, string>();
		}
	}
}
