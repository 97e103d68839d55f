using System;
using System.Globalization;
using System.IO;
using System.Linq;
using CB_ProductInfo;
using Host;
using Kofax.Eclipse.Base;
using Xunit;
using static FoldedFormSplitter.Tests.Support;

namespace FoldedFormSplitter.Tests {
	/// <summary>The connector's settings stream, its demonstration limits and its product information.</summary>
	public class ConnectorTests {
		/// <summary>
		/// A fresh connector is loaded on each call, so nothing read in an earlier call can leak
		/// into the bytes it writes; the result is exactly what SerializeSettings produces after
		/// DeserializeSettings has read the given bytes.
		/// </summary>
		private static byte[] LoadAndStore(byte[] stored)
		{
			var connector = Program.LoadConnector();
			connector.DeserializeSettings(new MemoryStream(stored));
			var output = new MemoryStream();
			connector.SerializeSettings(output);
			return output.ToArray();
		}

		[Fact]
		public void SettingsOfEachVersionLoadAndUnreadableSettingsGiveTheDefaults()
		{
			var stored = new Settings { ImageSelection = 1, ImageList = "2", Segments = 3, OverlapCm = 0.7f, BlankLevel = 300, ImageProcessing = 4, Connector = SinglePage, ExportFolder = "/tmp/x" };
			// Settings written in the current layout come back byte for byte, so every field
			// survives a load and store.
			Assert.Equal(stored.Bytes(), LoadAndStore(stored.Bytes()));
			var expected = new Settings { ImageSelection = 1, ImageList = "2", Segments = 3, BlankLevel = 300, ImageProcessing = 4, Connector = SinglePage, ExportFolder = "/tmp/x" };
			// Written as version 1, the stream has no overlap, so the connector stores the other
			// fields unchanged and the overlap at its default, which is why expected omits
			// OverlapCm.
			Assert.Equal(expected.Bytes(), LoadAndStore(stored.Bytes(1))); // No overlap before version 2
			expected.ImageProcessing = 5; // Version 0's bitonal flag and number 1
			Assert.Equal(expected.Bytes(), LoadAndStore(stored.Bytes(0)));

			// The defaults have a 2 by 10 Delete table of zeros; in a non-metric region the size
			// limits become whole inches: 40.64 x 25.4 cm is 16 x 10 in and 45.72 x 30.48 cm is 18
			// x 12 in.
			var defaults = new Settings { Delete = new int[2, 10] };
			if (!RegionInfo.CurrentRegion.IsMetric) {
				defaults.MinimumCm = new System.Drawing.SizeF(40.64f, 25.4f);
				defaults.MaximumCm = new System.Drawing.SizeF(45.72f, 30.48f);
			}
			// An empty stream, the first 40 bytes of a valid one, and four bytes holding only the
			// integer 3 must all give the full defaults rather than a partly read mix.
			Assert.Equal(defaults.Bytes(), LoadAndStore(new byte[0]));
			Assert.Equal(defaults.Bytes(), LoadAndStore(stored.Bytes().Take(40).ToArray()));
			Assert.Equal(defaults.Bytes(), LoadAndStore(BitConverter.GetBytes(3)));
		}

		[Fact]
		public void DemonstrationModeRefusesBatchesOverTenDocumentsOrHundredImages()
		{
			var folder = NewFolder();
			// The working folder is set first because the default output of the host's TIFF
			// connector is Export under the current folder, and because "none.bin" is then looked
			// up here, where it never exists, so the export runs on default settings.
			Directory.SetCurrentDirectory(folder);
			var tooManyDocuments = Path.Combine(folder, "Documents");
			var tooManyImages = Path.Combine(folder, "Images");
			var largest = Path.Combine(folder, "Largest");
			// Eleven documents of one page each: over the 10-document limit while only 11 images.
			for (var i = 1; i <= 11; i++) {
				Page(Path.Combine(tooManyDocuments, $"doc{i:D2}", "p1.tif"), 2f, 2f, true);
			}
			// One document of 101 pages breaks the image limit; for the largest batch, page i goes
			// to document (i - 1) % 10, so p101 lands in doc00 next to p001 and there are ten
			// documents.
			for (var i = 1; i <= 101; i++) {
				Page(Path.Combine(tooManyImages, "doc1", $"p{i:D3}.tif"), 2f, 2f, true);
				Page(Path.Combine(largest, $"doc{(i - 1) % 10:D2}", $"p{i:D3}.tif"), 2f, 2f, true);
			}
			// Removing p101 leaves exactly 10 documents and 100 images, both at the limit, so this
			// batch must export.
			File.Delete(Path.Combine(largest, "doc00", "p101.tif"));

			var documents = Assert.Throws<Exception>(() => Export("none.bin", tooManyDocuments));
			Assert.StartsWith("You are currently running in demonstration mode, only batches containing up to 10 documents or a total of 100 images", documents.Message);
			Assert.DoesNotContain("Activate", documents.Message);
			// Only with a serial number does the refusal offer activation, as the message without
			// one shows.
			var images = Assert.Throws<Exception>(() => Export("none.bin", tooManyImages, serial: "S-1"));
			Assert.Contains("click 'Activate...'", images.Message); // A registered host can activate the connector
			// Neither refused batch may leave a file behind: the Export folder is either absent or
			// empty.
			Assert.False(Directory.Exists(Path.Combine(folder, "Export")) && Exported(Path.Combine(folder, "Export")).Any());

			Export("none.bin", largest);
			Assert.Equal(100, Exported(Path.Combine(folder, "Export")).Length);
		}

		[Fact]
		public void ProductInfosGivesTheIdNamesVersionAndTargets()
		{
			var connector = Program.LoadConnector();

			// ProductInfos is reached through the ICbProductInfo interface, which the connector
			// must implement alongside IReleaseScript2.
			var infos = ((ICbProductInfo)connector).ProductInfos(null);

			Assert.Equal(new Guid("667D344A-5E34-42EB-B837-DFC80DFAF2F4"), connector.Id);
			Assert.Equal(new[] { "GALRANIA.Id", "GALRANIA.Exp.Bin.DelIfLast" }, infos.Keys);
			// The second value is the connector's Id from the assertion above, in lower case.
			Assert.Equal(new[] { "0", "667d344a-5e34-42eb-b837-dfc80dfaf2f4", "Folded Form Splitter", "Folded Form Splitter", "3.3.0.0", "Kofax Express,Export Connectors", "Kofax Express,3.3" }, infos["GALRANIA.Id"]);
			Assert.Equal(new[] { "CB_ProductInfo.dll" }, infos["GALRANIA.Exp.Bin.DelIfLast"]);
			Assert.Equal("CB_ProductInfo", typeof(ICbProductInfo).Assembly.GetName().Name);
		}
	}
}
