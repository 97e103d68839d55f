namespace CB_FoldedFormSplitter_3._3.Dialogs {
	/// <summary>
	/// What is done to the segments after splitting, in the order of lstImageProcessing's items;
	/// BiTonal and Color are what version-0 settings stored.
	/// </summary>
	internal enum ImageProcessing { None, RotateLeft, RotateRight, FitA4, FitLetter, BiTonal, Color }
}
