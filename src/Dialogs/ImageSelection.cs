namespace CB_FoldedFormSplitter_3._3.Dialogs {
	/// <summary>The pages to split, in the order of radImages' items.</summary>
	internal enum ImageSelection { All, ImageList }
}
