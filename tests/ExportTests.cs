/*
 * Builds batch folders of TIFF pages with Support's writers, saves a settings stream, runs the
 * host's export, then reads back the exported files' names, sizes and pixels. Each test starts
 * from a fresh folder from NewFolder, which also points the product's own settings file into that
 * folder. Pages must be written before Export runs, and Exported lists the results in ordinal
 * order, so file indexes follow batch, document and page. Marks tell which half of which side a
 * segment was cut from.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using GALRANIA.Common;
using Xunit;
using static FoldedFormSplitter.Tests.Support;

namespace FoldedFormSplitter.Tests {
	/// <summary>Export in Production mode, from the host's calls to the sub-connector's files.</summary>
	public class ExportTests {
		/// <summary>
		/// Sequence points read as (half, side): these are the left and right halves of front pages
		/// only, in that order.
		/// </summary>
		private static List<Point> FrontOnly => new List<Point> { new Point(0, 0), new Point(1, 0) };

		/// <summary>The marks that the segment shows, the segment starting at shiftCm of the sheet.</summary>
		private static string Marks(string fileName, float shiftCm)
		{
			// A mark counts only when its whole 3 cm square fits in the segment once shifted, e.g.
			// F2 at 25 with shift 21 sits at 4 to 7 within 21 cm, while F1 at 4 falls at -17 and
			// is left out.
			var width = SizeCm(fileName).Width;
			var marks = new[] { ("F1", F1), ("F2", F2), ("B1", B1), ("B2", B2) };
			// Names are joined in F1, F2, B1, B2 order, so a segment that shows one mark gives
			// just its name, and one that shows none gives "".
			return string.Concat(marks.Where(m => 0 <= m.Item2.X - shiftCm && m.Item2.X - shiftCm + 3f <= width && Shows(fileName, m.Item2, shiftCm)).Select(m => m.Item1));
		}

		private static int Level(string fileName)
		{
			var tiff = new GALRANIA.Common.Tiff(fileName);
			var level = tiff.Bitmap.BlankLevel();
			// The bitmap is released after reading, so the file can be read again later in the
			// same test.
			tiff.DisposeBitmap();
			return level;
		}

		[Fact]
		public void DefaultSettingsSplitEachDuplexSheetIntoFourStampedSegmentsInSequenceAndPassOtherPages()
		{
			var folder = NewFolder();
			var batch = Path.Combine(folder, "Batch1");
			// p1 is the front and p2 the back of one duplex sheet, and p3 is A4, narrower than the
			// default 40 cm minimum, so it passes through.
			Sheet(Path.Combine(batch, "doc1", "p1.tif"), true);
			Sheet(Path.Combine(batch, "doc1", "p2.tif"), false);
			var a4 = Page(Path.Combine(batch, "doc1", "p3.tif"), 21f, 29.7f, true, new Mark(5f, 5f));
			// none.bin is never written, and the exported files are looked for in Export under
			// this current directory.
			Directory.SetCurrentDirectory(folder);

			Export(Path.Combine(folder, "none.bin"), batch, duplex: true);

			var files = Exported(Path.Combine(folder, "Export"));
			Assert.Equal(new[] { "Batch1_0001_0001.tif", "Batch1_0001_0002.tif", "Batch1_0001_0003.tif", "Batch1_0001_0004.tif", "Batch1_0001_0005.tif" }, files.Select(Path.GetFileName));
			// Right halves are checked with a 21 cm shift, so the default sequence (1,0), (0,1),
			// (1,1), (0,0) gives F2, B1, B2, F1.
			Assert.Equal(new[] { "F2", "B1", "B2", "F1" }, new[] { Marks(files[0], 21f), Marks(files[1], 0f), Marks(files[2], 21f), Marks(files[3], 0f) });
			foreach (var segment in files.Take(4)) {
				Assert.Equal(100, new GALRANIA.Common.Tiff(segment).Resolution);
				Assert.Equal(21f, SizeCm(segment).Width, 1);
				// 118 px is Round(3 / 2.54 * 100), the side of a 3 cm mark at 100 dpi.
				Assert.True(2 * 118 * 118 < Level(segment), "stamped"); // More than the mark's 3 x 3 cm
			}
			// Equal bytes show the page was copied, not re-encoded.
			Assert.Equal(File.ReadAllBytes(a4), File.ReadAllBytes(files[4]));
		}

		[Fact]
		public void ChangedSettingsSplitOnlySelectedPagesCropWithMarginAndDeleteSegments()
		{
			var folder = NewFolder();
			var batch = Path.Combine(folder, "Batch2");
			// p1 is outside the list "2-3", so it is expected unchanged; p3 is selected but 30 x
			// 20 cm is outside the size range.
			var other = Sheet(Path.Combine(batch, "doc1", "p1.tif"), true);
			Page(Path.Combine(batch, "doc1", "p2.tif"), 42f, 29.7f, false, new Mark(5f, 5f), new Mark(18f, 5f));
			var small = Page(Path.Combine(batch, "doc1", "p3.tif"), 30f, 20f, true, new Mark(5f, 5f));
			var settings = new Settings {
				ExportFolder = Path.Combine(folder, "out"), ImageSelection = 1, ImageList = "2-3", OfResolution = true, Resolution = Dpi,
				ChangeEdges = true, CropLeftCm = 1f, CropRightCm = 2f, OverlapCm = 0.5f, Segments = 3,
				Sequence = new List<Point> { new Point(0, 0), new Point(1, 0), new Point(2, 0) }, BlankLevel = 20
			};
			// Delete rows are sides and columns are segments: with 13 cm segments after cropping,
			// the second is always deleted, and the third, from about 27 to 41 cm, holds no mark.
			settings.Delete[0, 1] = 1; // Always
			settings.Delete[0, 2] = 2; // If blank: the third segment is blank

			Export(settings.Save(Path.Combine(folder, "s.bin")), batch);

			var files = Exported(Path.Combine(folder, "out"));
			Assert.Equal(3, files.Length);
			Assert.Equal(File.ReadAllBytes(other), File.ReadAllBytes(files[0]));
			Assert.Equal(13.5f, SizeCm(files[1]).Width, 1); // (42 - 1 - 2) / 3 + 0.5 on the side that meets the next
			// The shift is the 1 cm cropped off the left.
			Assert.True(Shows(files[1], new Mark(5f, 5f), 1f));
			Assert.Equal(File.ReadAllBytes(small), File.ReadAllBytes(files[2]));
		}

		[Fact]
		public void BackSideSegmentsTakeTheSwappedBorders()
		{
			var folder = NewFolder();
			var batch = Path.Combine(folder, "Batch3");
			Sheet(Path.Combine(batch, "doc1", "p1.tif"), true);
			Sheet(Path.Combine(batch, "doc1", "p2.tif"), false);
			var settings = new Settings { ExportFolder = Path.Combine(folder, "out"), ChangeEdges = true, CropLeftCm = 1f, CropRightCm = 3f };

			// Front halves start at 1 and 1 + 19 = 20 cm; the back is cropped 3 cm on the left, so
			// its halves start at 3 and 22 cm.
			Export(settings.Save(Path.Combine(folder, "s.bin")), batch, duplex: true);

			var files = Exported(Path.Combine(folder, "out"));
			// Front: 1 cm off the left, segments of 19 cm; back: its left border is the front's right.
			Assert.Equal(new[] { "F2", "B1", "B2", "F1" }, new[] { Marks(files[0], 20f), Marks(files[1], 3f), Marks(files[2], 22f), Marks(files[3], 1f) });
		}

		[Fact]
		public void BlankSegmentsAreDroppedByContentLevelOrByFileSize()
		{
			var folder = NewFolder();
			var batch = Path.Combine(folder, "Batch4");
			// Sixteen by sixteen half-cm marks spanning 2 to 17.5 cm, all inside the left 21 cm
			// half.
			var grid = Enumerable.Range(0, 256).Select(i => new Mark(2f + i % 16, 2f + i / 16, 0.5f)).ToArray();
			Page(Path.Combine(batch, "doc1", "p1.tif"), 42f, 29.7f, true, grid); // Right half blank
			var settings = new Settings { ExportFolder = Path.Combine(folder, "level"), Sequence = FrontOnly, BlankLevel = 20 };
			// Both front segments are dropped only if blank; at level 20 the right half goes and
			// the left one stays.
			settings.Delete[0, 0] = settings.Delete[0, 1] = 2;

			Export(settings.Save(Path.Combine(folder, "level.bin")), batch);
			Assert.Single(Exported(Path.Combine(folder, "level")));

			// DeleteBySize is stored in the product's settings file inside the test folder, and
			// from then on BlankLevel is compared with file sizes.
			ExportConnectorSettings.CreateInstance("Folded Form Splitter", "", 0);
			ExportConnectorSettings.Instance.DeleteBySize = true;
			ExportConnectorSettings.Instance.Save();
			settings.ExportFolder = Path.Combine(folder, "size");
			settings.BlankLevel = 2500; // Bytes: more than the blank segment's file, less than the other's
			Export(settings.Save(Path.Combine(folder, "size.bin")), batch);
			var kept = Exported(Path.Combine(folder, "size"));
			Assert.True(2500 < new FileInfo(kept.Single()).Length);
			settings.ExportFolder = Path.Combine(folder, "small");
			settings.BlankLevel = 1000; // Under both files' sizes, though over the blank segment's content level
			Export(settings.Save(Path.Combine(folder, "small.bin")), batch);
			Assert.Equal(2, Exported(Path.Combine(folder, "small")).Length);
		}

		[Fact]
		public void FitTurnsLandscapePagesThatOverflowAndShrinksLargePagesOnly()
		{
			var folder = NewFolder();
			var batch = Path.Combine(folder, "Batch5");
			Sheet(Path.Combine(batch, "doc1", "p1.tif"), true);
			Page(Path.Combine(batch, "doc1", "p2.tif"), 29.7f, 21f, true, new Mark(2f, 15f));
			var small = Page(Path.Combine(batch, "doc1", "p3.tif"), 10f, 15f, true);
			var settings = new Settings { ExportFolder = Path.Combine(folder, "a4"), Sequence = FrontOnly, ImageProcessing = 3 };

			Export(settings.Save(Path.Combine(folder, "a4.bin")), batch);
			var files = Exported(Path.Combine(folder, "a4"));
			// The sheet gives two 21 cm halves, the 29.7 x 21 cm page is turned to 21 cm wide, and
			// the 10 cm page stays as it is.
			Assert.Equal(new[] { 21f, 21f, 21f, 10f }, files.Select(f => (float)System.Math.Round(SizeCm(f).Width, 1)));
			Assert.Equal(29.7f, SizeCm(files[2]).Height, 1); // Turned, not shrunk
			Assert.True(Shows(files[2], new Mark(21f - 15f - 3f, 2f), 0f)); // Turned a quarter right: the left mark now at the top
			Assert.Equal(File.ReadAllBytes(small), File.ReadAllBytes(files[3]));

			settings.ExportFolder = Path.Combine(folder, "letter");
			// Letter fit: the 21 x 29.7 cm half is shrunk to 27.94 cm high, and its width is
			// scaled by the same factor to about 19.75 cm.
			settings.ImageProcessing = 4;
			Export(settings.Save(Path.Combine(folder, "letter.bin")), batch);
			var size = SizeCm(Exported(Path.Combine(folder, "letter"))[0]);
			Assert.Equal(27.94f, size.Height, 1);
			Assert.Equal(21f * 27.94f / 29.7f, size.Width, 1);
		}

		[Fact]
		public void RotateTurnsPagesWithinTheSwappedSizeRange()
		{
			var folder = NewFolder();
			var batch = Path.Combine(folder, "Batch6");
			// 29.7 x 42 cm lies within the size range with width and height swapped, so the page
			// is turned to 42 x 29.7 cm.
			Page(Path.Combine(batch, "doc1", "p1.tif"), 29.7f, 42f, true, new Mark(20f, 2f));
			var small = Page(Path.Combine(batch, "doc1", "p2.tif"), 21f, 29.7f, true);
			var settings = new Settings { ExportFolder = Path.Combine(folder, "out"), ImageProcessing = 1 };

			Export(settings.Save(Path.Combine(folder, "s.bin")), batch);

			var files = Exported(Path.Combine(folder, "out"));
			Assert.Equal(42f, SizeCm(files[0]).Width, 1);
			Assert.True(Shows(files[0], new Mark(2f, 29.7f - 20f - 3f), 0f)); // Turned left: the top mark now on the left
			Assert.Equal(File.ReadAllBytes(small), File.ReadAllBytes(files[1]));

			// Without the size range, every segment wider than about 6.5 cm is turned.
			settings = new Settings { ExportFolder = Path.Combine(folder, "all"), ImageProcessing = 2, OfSize = false };
			Export(settings.Save(Path.Combine(folder, "all.bin")), batch);
			files = Exported(Path.Combine(folder, "all"));
			Assert.Equal(4, files.Length);
			// Each segment comes out wider than it is high.
			Assert.All(files, f => Assert.True(SizeCm(f).Width > SizeCm(f).Height));
		}

		[Fact]
		public void MalformedImageListSelectsNoPageAndEmptyListSelectsAll()
		{
			var folder = NewFolder();
			var batch = Path.Combine(folder, "Batch7");
			var sheet = Sheet(Path.Combine(batch, "doc1", "p1.tif"), true);
			// The "x" makes the list unreadable, so no page is selected and the sheet is exported
			// unchanged.
			var settings = new Settings { ExportFolder = Path.Combine(folder, "bad"), ImageSelection = 1, ImageList = "1, x" };

			Export(settings.Save(Path.Combine(folder, "bad.bin")), batch);
			Assert.Equal(File.ReadAllBytes(sheet), File.ReadAllBytes(Exported(Path.Combine(folder, "bad")).Single()));

			settings.ExportFolder = Path.Combine(folder, "empty");
			settings.ImageList = "";
			Export(settings.Save(Path.Combine(folder, "empty.bin")), batch);
			// An empty list selects every page, so the sheet is split into two segments.
			Assert.Equal(2, Exported(Path.Combine(folder, "empty")).Length);
		}
	}
}
