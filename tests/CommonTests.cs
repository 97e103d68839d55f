using System;
using System.Drawing;
using System.Linq;
using GALRANIA.Common;
using Xunit;

namespace FoldedFormSplitter.Tests {
	/// <summary>The rules of GALRANIA.Common that the export rests on.</summary>
	public class CommonTests {
		[Fact]
		public void ImageListsSelectNumbersAndRangesCountingNegativeOnesFromTheEnd()
		{
			Assert.Equal(new[] { 1, 3, 5, 6, 7, 8, 9, 10, 11, 12, 14, 17, 18, 19, 20 }, NumberList.Evaluate("1, 3, 5-12, -7, -4--1", 20));
			Assert.Equal(new[] { 7, 8, 9, 10 }, NumberList.Evaluate("-4--1", 10));
			Assert.Equal(new[] { 9, 10 }, NumberList.Evaluate("9-12, 11, 0, -20", 10)); // Outside 1..10 selects nothing
			foreach (var bad in new[] { "x", "1,,3", "5-", "--3", "1-2-3" }) {
				var error = Assert.Throws<InvalidListException>(() => NumberList.Validate(bad));
				Assert.Contains(bad.Split(',').First(e => !int.TryParse(e, out _)), error.Message);
			}
		}

		[Fact]
		public void SegmentsShareTheCroppedOrWidenedImageAndOverlapOnlyWhereTheyMeet()
		{
			var image = new Bitmap(1000, 100); // 10 cm at 254 dpi, black
			image.SetResolution(254f, 254f);
			using (var g = Graphics.FromImage(image)) {
				g.Clear(Color.Black);
				g.FillRectangle(Brushes.White, 0, 0, 100, 100); // The first cm is white
			}
			float Cm(Bitmap b) => b.Width / b.HorizontalResolution * 2.54f;
			bool Dark(Bitmap b, float cm) => b.GetPixel((int)(cm * 100f), 50).GetBrightness() < 0.5f;

			var cropped = Enumerable.Range(0, 3).Select(i => image.HorizontalSegment(1f, 2f, 0f, 0f, 3, i, 0.5f)).ToArray();
			Assert.Equal(new[] { 2.8, 3.3, 2.8 }, cropped.Select(b => Math.Round(Cm(b), 1))); // 7 cm / 3, and 0.5 cm into each neighbour
			Assert.True(Dark(cropped[0], 0.1f)); // The white first cm is cut off

			var widened = Enumerable.Range(0, 3).Select(i => image.HorizontalSegment(0f, 0f, 1f, 2f, 3, i, 0f)).ToArray();
			Assert.Equal(new[] { 4.3, 4.3, 4.3 }, widened.Select(b => Math.Round(Cm(b), 1))); // 13 cm / 3
			Assert.False(Dark(widened[0], 1.5f)); // 1 cm added, then the image's white first cm
			Assert.True(Dark(widened[0], 2.2f));
			Assert.False(Dark(widened[2], 3.5f)); // The 2 cm added on the right
			Assert.Equal(254f, widened[2].HorizontalResolution);
		}
	}
}
