/*
 * Wrapping a host document lets callers use index labels and values without null checks. Ids,
 * counts and pages pass through unchanged.
 */
using Kofax.Eclipse.Base;
using System;

namespace GALRANIA.Common {
	/// <summary>Passes every call to the wrapped document, giving "" for null index labels and values.</summary>
	public class NoNullFieldDocument : IDocument {
		private readonly IDocument m_Document;

		public NoNullFieldDocument(IDocument document)
		{
			m_Document = document;
		}

		public int Number => m_Document.Number;
		public DateTime CreationDateTime => m_Document.CreationDateTime;
		public int IndexDataCount => m_Document.IndexDataCount;
		public Guid GetIndexDataId(int position) => m_Document.GetIndexDataId(position);
		/// <summary>
		/// Only null becomes "", so an empty label and a missing label read the same.
		/// </summary>
		public string GetIndexDataLabel(int position) => m_Document.GetIndexDataLabel(position) ?? "";
		public string GetIndexDataValue(int position) => m_Document.GetIndexDataValue(position) ?? "";
		public string GetIndexDataValue(string label) => m_Document.GetIndexDataValue(label) ?? "";
		public int PageCount => m_Document.PageCount;
		public IPage GetPage(int pageNumber) => m_Document.GetPage(pageNumber);
	}
}
