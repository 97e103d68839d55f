/*
 * Fits each page of a document inside a target paper size and exposes the result as a new
 * document. Index data comes from the wrapped document. The page list holds the original file name
 * for pages left unchanged, or a new temporary image for pages rotated or shrunk. Pages keep their
 * source numbers, and the page count always equals the source page count.
 */
using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;
using System.Drawing;
using GALRANIA.Common;

namespace CB_FoldedFormSplitter_3._3 {
	internal class FitDocument : IDocument
	{
		private readonly IDocument m_Document;
		/// <summary>
		/// Built once in the constructor, one entry per source page and in the same order.
		/// </summary>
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
		/// <summary>
		/// Page numbers are 1-based, matching the loop that builds the list.
		/// </summary>
		public IPage GetPage(int pageNumber) => m_Page[pageNumber - 1];

		// Constructor
		internal FitDocument(IDocument document, string imageList, bool ofSize, SizeF minimumCm, SizeF maximumCm, bool ofResolution, int resolution,
			SizeF maximumSizeCm, bool activated)
		{
			m_Document = document;
			m_Page = new List<Page>();
			List<int> pageNumbersToProcess = null;
			// An empty list selects every page. A list that fails to parse selects none, so all
			// pages pass through unchanged.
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
				var mustRotate = false;
				var resize = 1f;
				if (pageNumbersToProcess is null || pageNumbersToProcess.Contains(pageNumber)) { // List not specified or page number in list of selected images
					var ok = true;
					if (ofSize) { // Size: in given range
						ok = minimumCm.Height <= tif.SizeCm.Height && tif.SizeCm.Height <= maximumCm.Height &&
						 minimumCm.Width <= tif.SizeCm.Width && tif.SizeCm.Width <= maximumCm.Width;
					}
					if (ok && ofResolution) { // Resolution in given range
						ok = resolution == tif.Resolution;
					}
					if (ok) { // Conditions met
						// A landscape page is rotated only if it exceeds the target in either
						// dimension.
						mustRotate = (tif.SizeCm.Height < tif.SizeCm.Width && (maximumSizeCm.Height < tif.SizeCm.Height || maximumSizeCm.Width < tif.SizeCm.Width));
						var widthCm = (mustRotate ? tif.SizeCm.Height : tif.SizeCm.Width);
						var heightCm = (mustRotate ? tif.SizeCm.Width : tif.SizeCm.Height);
						var resizeWidth = maximumSizeCm.Width / widthCm;
						var resizeHeight = maximumSizeCm.Height / heightCm;
						// Taking the smaller ratio keeps both sides within the target. For
						// example, a 42 x 29.7 cm page fitted to A4 is rotated to 29.7 x 42, and
						// both ratios come to about 0.707.
						var r = (resizeWidth < resizeHeight) ? resizeWidth : resizeHeight; // Keep image proportions
						// Ratios of 0.99 or more leave the size unchanged, so images are never
						// enlarged.
						if (0.99f > r) {
							resize = r;
						}
					}
				}
				// Save image and set corresponding page data if modified
				var fileName = page.OutputFileName;
				if (mustRotate || (0.99f > resize)) {
					fileName = TempDirectory.NewShortFileName(".tif");
					var orientation = (mustRotate ? RotateFlipType.Rotate90FlipNone : RotateFlipType.RotateNoneFlipNone);
					tif.Bitmap = tif.Bitmap.Rotate(orientation, resize);
					// In demo mode only the modified images receive the stamp.
					if (!activated) {
						tif.Bitmap = tif.Bitmap.Stamp();
					}
					tif.Save(fileName);
				}
				tif.DisposeBitmap();
				m_Page.Add(new Page(page.Number, page.SheetNumber, page.CreationDateTime, fileName, PageProperties(page)));
			}
		}

		private static IDictionary<string, string> PageProperties(IPage page)
		{
			return page is IPageEx pageEx ? pageEx.Properties : new Dictionary<string, string>();
		}
	}
}
