using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using GALRANIA.Common;
using Kofax.Eclipse.Base;
using Host;
using Xunit;
using LibTiff = BitMiracle.LibTiff.Classic.Tiff;

namespace FoldedFormSplitter.Tests {
	/// <summary>A black square mark, placed in cm from the page's top left corner.</summary>
	public struct Mark {
		public float X, Y, Size;
		public Mark(float x, float y, float size = 3f) { X = x; Y = y; Size = size; }
	}

	/// <summary>Test input, the host's calls and the settings stream, each made as the host and the dialog make them.</summary>
	public static class Support {
		public const int Dpi = 100;
		public static readonly Guid Multipage = new Guid("9AC3FD0C-5753-42fc-907A-587948AC9585");
		public static readonly Guid SinglePage = new TiffSinglePageConnector().Id;
		// The marks of a folded sheet scanned open: one in each half of each side, at its own height,
		// clear of the demonstration stamp that runs from a segment's bottom left to its top right.
		public static readonly Mark F1 = new Mark(4f, 1f), F2 = new Mark(25f, 6f), B1 = new Mark(4f, 11f), B2 = new Mark(25f, 16f);

		/// <summary>A new empty folder, with the product's settings file kept inside it.</summary>
		public static string NewFolder()
		{
			var folder = Path.Combine(Path.GetTempPath(), "ffs-tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(folder, "config"));
			return folder;
		}

		/// <summary>Writes a TIFF page: bitonal as 1 bit G4, else RGB, at Dpi, white with black marks.</summary>
		public static string Page(string fileName, float widthCm, float heightCm, bool bitonal, params Mark[] marks)
		{
			int Px(float cm) => (int)Math.Round(cm / 2.54 * Dpi);
			int width = Px(widthCm), height = Px(heightCm);
			var dark = new bool[height, width];
			foreach (var m in marks) {
				for (var y = Px(m.Y); y < Math.Min(height, Px(m.Y + m.Size)); y++) {
					for (var x = Px(m.X); x < Math.Min(width, Px(m.X + m.Size)); x++) {
						dark[y, x] = true;
					}
				}
			}
			Directory.CreateDirectory(Path.GetDirectoryName(fileName));
			using (var tiff = LibTiff.Open(fileName, "w")) {
				tiff.SetField(TiffTag.IMAGEWIDTH, width);
				tiff.SetField(TiffTag.IMAGELENGTH, height);
				tiff.SetField(TiffTag.BITSPERSAMPLE, bitonal ? 1 : 8);
				tiff.SetField(TiffTag.SAMPLESPERPIXEL, bitonal ? 1 : 3);
				tiff.SetField(TiffTag.PHOTOMETRIC, bitonal ? Photometric.MINISWHITE : Photometric.RGB);
				tiff.SetField(TiffTag.COMPRESSION, bitonal ? Compression.CCITTFAX4 : Compression.LZW);
				tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
				tiff.SetField(TiffTag.ROWSPERSTRIP, height);
				tiff.SetField(TiffTag.XRESOLUTION, (float)Dpi);
				tiff.SetField(TiffTag.YRESOLUTION, (float)Dpi);
				tiff.SetField(TiffTag.RESOLUTIONUNIT, ResUnit.INCH);
				var row = new byte[bitonal ? (width + 7) / 8 : width * 3];
				for (var y = 0; y < height; y++) {
					Array.Clear(row, 0, row.Length);
					for (var x = 0; x < width; x++) {
						if (bitonal && dark[y, x]) {
							row[x / 8] |= (byte)(0x80 >> (x % 8));
						} else if (!bitonal) {
							row[3 * x] = row[3 * x + 1] = row[3 * x + 2] = dark[y, x] ? (byte)0 : (byte)255;
						}
					}
					tiff.WriteScanline(row, y);
				}
			}
			return fileName;
		}

		/// <summary>A 42 x 29.7 cm folded sheet scanned open, front (F1, F2) or back (B1, B2).</summary>
		public static string Sheet(string fileName, bool front, bool bitonal = true) => Page(fileName, 42f, 29.7f, bitonal, front ? new[] { F1, F2 } : new[] { B1, B2 });

		/// <summary>The exported files, in the order the sub-connector wrote them (batch, document, page).</summary>
		public static string[] Exported(string folder) => Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal).ToArray();

		/// <summary>The share of dark pixels in a square of sizeCm at (xCm, yCm) of the image.</summary>
		public static double DarkShare(string fileName, float xCm, float yCm, float sizeCm = 1f)
		{
			var tiff = new GALRANIA.Common.Tiff(fileName);
			var bitmap = tiff.Bitmap;
			int Px(float cm) => (int)Math.Round(cm / 2.54 * bitmap.HorizontalResolution);
			int dark = 0, all = 0;
			for (var y = Px(yCm); y < Px(yCm + sizeCm); y++) {
				for (var x = Px(xCm); x < Px(xCm + sizeCm); x++, all++) {
					dark += bitmap.GetPixel(x, y).GetBrightness() < 0.5f ? 1 : 0;
				}
			}
			tiff.DisposeBitmap();
			return (double)dark / all;
		}

		/// <summary>True when the middle of the mark, shifted left by shiftCm, is dark in the image.</summary>
		public static bool Shows(string fileName, Mark mark, float shiftCm) => 0.95 < DarkShare(fileName, mark.X - shiftCm + 1f, mark.Y + 1f);

		public static SizeF SizeCm(string fileName)
		{
			var tiff = new GALRANIA.Common.Tiff(fileName);
			var size = tiff.SizeCm;
			tiff.DisposeBitmap();
			return size;
		}

		/// <summary>Runs the host's export of the batch folder with the stored settings, unregistered.</summary>
		public static void Export(string settingsFile, string batchFolder, bool duplex = false, string serial = "")
		{
			Program.Export(Program.LoadConnector(), settingsFile, new FolderBatch(batchFolder, duplex), new HostApplication(serial));
		}

		/// <summary>The connector's settings stream (version 2), as the setup dialog stores them; defaults as the dialog's.</summary>
		public class Settings {
			public int ImageSelection;
			public bool OfSize = true;
			public string ImageList = "";
			public SizeF MinimumCm = new SizeF(40f, 28f), MaximumCm = new SizeF(45f, 32f);
			public bool OfResolution;
			public int Resolution = 200;
			public bool ChangeEdges;
			public int Edges;
			public float CropLeftCm, CropRightCm, AddLeftCm, AddRightCm;
			public int Segments = 2;
			public List<Point> Sequence = new List<Point> { new Point(1, 0), new Point(0, 1), new Point(1, 1), new Point(0, 0) };
			public float OverlapCm;
			public int[,] Delete = new int[2, 10];
			public int BlankLevel = 20;
			public int ImageProcessing;
			public bool ShowSegments;
			public Guid Connector = Multipage;
			public string ExportFolder;

			public Settings()
			{
				for (var column = 2; column < 10; column++) {
					Delete[0, column] = Delete[1, column] = 1;
				}
			}

			public string Save(string fileName)
			{
				File.WriteAllBytes(fileName, Bytes());
				return fileName;
			}

			/// <summary>The stream in the layout of that version: 0 and 1 have no overlap, 0 stores bitonal processing as a flag and a number.</summary>
			public byte[] Bytes(int version = 2)
			{
				var output = new MemoryStream();
				using (var s = new Serializer(output)) {
					s.Write(version);
					s.Write(ImageSelection);
					s.Write(OfSize);
					s.Write(ImageList);
					s.Write(MinimumCm.Width);
					s.Write(MinimumCm.Height);
					s.Write(MaximumCm.Width);
					s.Write(MaximumCm.Height);
					s.Write(OfResolution);
					s.Write(Resolution);
					s.Write(ChangeEdges);
					s.Write(Edges);
					s.Write(CropLeftCm);
					s.Write(CropRightCm);
					s.Write(AddLeftCm);
					s.Write(AddRightCm);
					s.Write(Segments);
					s.Write(Sequence);
					if (version == 2) {
						s.Write(OverlapCm);
					}
					foreach (var value in Delete) {
						s.Write(value);
					}
					s.Write(BlankLevel);
					if (version == 0) {
						s.Write(true);
						s.Write(1);
					} else {
						s.Write(ImageProcessing);
					}
					s.Write(ShowSegments);
					s.Write(Connector);
					var settings = new Dictionary<Guid, byte[]>();
					if (ExportFolder != null) {
						var folder = new MemoryStream();
						new BinaryWriter(folder).Write(ExportFolder);
						settings[Connector] = folder.ToArray();
					}
					s.WriteConnectorSettings(settings);
				}
				return output.ToArray();
			}
		}

		/// <summary>
		/// Runs action (which opens modal windows) while a timer plays the steps in order, each on the
		/// first open window of type T that it has not yet seen.
		/// </summary>
		public static void WithWindows(Action action, params Step[] steps)
		{
			var queue = new Queue<Step>(steps);
			var seen = new HashSet<Form>();
			var timer = new Timer { Interval = 200 };
			Exception failure = null;
			timer.Tick += (sender, e) => {
				if (queue.Count == 0) {
					return;
				}
				var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && queue.Peek().Matches(f) && !seen.Contains(f));
				if (form == null) {
					return;
				}
				var step = queue.Dequeue();
				if (!step.KeepOpen) {
					seen.Add(form);
				}
				// Posted, so that a window the step opens runs its own loop while this timer goes on.
				form.BeginInvoke((Action)(() => {
					try {
						step.Act(form);
					} catch (Exception ex) {
						failure = failure ?? ex;
						form.Close();
					}
				}));
			};
			timer.Start();
			try {
				action();
			} finally {
				timer.Dispose();
			}
			if (failure != null) {
				throw new Exception("A window step failed: " + failure.Message, failure);
			}
			Assert.Empty(queue);
		}

		public class Step {
			public Func<Form, bool> Matches;
			public Action<Form> Act;
			/// <summary>The window stays open after the step, so a later step may act on it again.</summary>
			public bool KeepOpen;
		}

		public static Step On<T>(Action<T> act, bool keepOpen = false) where T : Form => new Step { Matches = f => f is T, Act = f => act((T)f), KeepOpen = keepOpen };

		public static Step OnTitled(string title, Action<Form> act) => new Step { Matches = f => f.Text.StartsWith(title), Act = act };

		/// <summary>Clicks the button of the form that is kept in the named field.</summary>
		public static void Click(Form form, string button) => Field<Button>(form, button).PerformClick();

		/// <summary>Reads the message box's text into messages and clicks its button.</summary>
		public static Step Answer(List<string> messages, string button = "OK") => new Step {
			Matches = f => f.GetType().Name == "MessageBoxForm",
			Act = f => {
				messages.Add(All(f).OfType<DevExpress.XtraEditors.LabelControl>().Single().Text);
				All(f).OfType<Button>().Single(b => b.Text.Replace("&", "") == button).PerformClick();
			}
		};

		public static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

		/// <summary>A private field of the form (its controls), by name.</summary>
		public static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(owner);
	}
}
