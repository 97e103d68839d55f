using Kofax.Eclipse.Base;
using System;
using System.Collections.Generic;

namespace GALRANIA.Common {
	/// <summary>A page handed to the host; its number can be changed after pages are dropped.</summary>
	public class Page : IPageEx {
		public int Number { get; set; }
		public int SheetNumber { get; }
		public DateTime CreationDateTime { get; }
		public string OutputFileName { get; }
		public IDictionary<string, string> Properties { get; }

		public Page(int number, int sheetNumber, DateTime creationDateTime, string outputFileName, IDictionary<string, string> properties)
		{
			Number = number;
			SheetNumber = sheetNumber;
			CreationDateTime = creationDateTime;
			OutputFileName = outputFileName;
			Properties = properties;
		}
	}
}
