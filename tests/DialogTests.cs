/*
 * These tests drive the setup and export windows by running Program.Setup or Export with a list of
 * steps. On<T> acts on a window of type T, OnTitled on a window with a given caption, and Answer
 * collects the text of a message box into a list. Controls are reached by their field names, so
 * renaming a control in a dialog breaks these tests. Where a window opens from a click inside a
 * step, its own step follows that step in the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CB_FoldedFormSplitter_3._3.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using GALRANIA.Common;
using Host;
using Xunit;
using static FoldedFormSplitter.Tests.Support;

namespace FoldedFormSplitter.Tests {
	/// <summary>Setup, the sub-connector's setup, Setup mode and activation through the windows that the host's setup and export open.</summary>
	public class DialogTests {
		/// <summary>
		/// Both Setup-mode exports below fail with a message that starts with this text.
		/// </summary>
		private const string SetupModeMessage = "In the export connector setup, 'Export Mode' is set to 'Setup'.";

		/// <summary>
		/// A new connector is loaded on each run; an empty serial makes a HostApplication of an
		/// unregistered host, which is what puts the connector in demonstration mode.
		/// </summary>
		private static void Setup(string settingsFile, string serial, params Step[] steps)
		{
			WithWindows(() => Program.Setup(Program.LoadConnector(), settingsFile, new HostApplication(serial)), steps);
		}

		/// <summary>
		/// Reads the named field of the form, so a control can be reached by the name it has in the
		/// dialog's code.
		/// </summary>
		private static T Get<T>(Form form, string name) => Field<T>(form, name);

		[Fact]
		public void SetupKeepsTheSettingsOfOkAndShowsThemAgain()
		{
			var file = Path.Combine(NewFolder(), "s.bin");
			string caption = null;
			// The first run changes four controls and presses OK; the second run only reads them
			// back and presses Cancel, so what it shows comes from the stored file.
			Setup(file, "", On<SetupDialog>(d => {
				caption = d.Text;
				// Index 1 of the segment list is shown as "03" when read back below.
				Get<ComboBoxEdit>(d, "lstSegments").SelectedIndex = 1;
				Get<TextEdit>(d, "txtImageList").Text = "1-3";
				Get<ComboBoxEdit>(d, "lstFrontDelete2").SelectedIndex = 2;
				Get<ComboBoxEdit>(d, "lstImageProcessing").SelectedIndex = 3;
				Click(d, "btnOK");
			}));
			Assert.Equal("Folded Form Splitter - 3.3 - Setup - Demonstration mode", caption);

			var shown = new List<object>();
			Setup(file, "", On<SetupDialog>(d => {
				shown.AddRange(new object[] { Get<ComboBoxEdit>(d, "lstSegments").Text.Trim(), Get<RadioGroup>(d, "radImages").SelectedIndex, Get<TextEdit>(d, "txtImageList").Text,
					Get<ComboBoxEdit>(d, "lstFrontDelete2").SelectedIndex, Get<ComboBoxEdit>(d, "lstImageProcessing").SelectedIndex });
				Click(d, "btnCancel");
			}));
			// radImages is never set, yet reads 1 on the second run once the image list "1-3" has
			// been kept.
			Assert.Equal(new object[] { "03", 1, "1-3", 2, 3 }, shown);
		}

		[Fact]
		public void OkShowsWhatIsWrongAndKeepsTheDialogOpen()
		{
			var file = Path.Combine(NewFolder(), "s.bin");
			var messages = new List<string>();
			// Each OK press with a bad value must show one message and leave the dialog open; the
			// next step fixes that value and brings up the next fault, and a final Cancel closes
			// it. The messages arrive in the order the steps cause them.
			Setup(file, "",
				On<SetupDialog>(d => {
					Get<TextEdit>(d, "txtImageList").Text = "1, x";
					Click(d, "btnOK");
				}, true), Answer(messages),
				On<SetupDialog>(d => {
					Get<TextEdit>(d, "txtImageList").Text = "1, 3";
					Get<SpinEdit>(d, "txtWidthMin").Value = 45m;
					Click(d, "btnOK");
				}, true), Answer(messages),
				On<SetupDialog>(d => {
					// The width is now valid, but the borders of 8 + 7 = 15 equal the minimum
					// width of 15, which is not smaller, so the next check fails.
					Get<SpinEdit>(d, "txtWidthMin").Value = 15m;
					Get<CheckEdit>(d, "chkEdges").Checked = true;
					Get<SpinEdit>(d, "txtCropLeftBorder").Value = 8m;
					Get<SpinEdit>(d, "txtCropRightBorder").Value = 7m;
					Click(d, "btnOK");
				}, true), Answer(messages),
				On<SetupDialog>(d => {
					Get<CheckEdit>(d, "chkEdges").Checked = false;
					// Export mode index 0 is 'Setup', and no segment is set to be deleted 'If
					// blank', so OK is refused.
					Get<RadioGroup>(d, "radExport").SelectedIndex = 0;
					Click(d, "btnOK");
				}, true), Answer(messages),
				On<SetupDialog>(d => {
					Get<RadioGroup>(d, "radExport").SelectedIndex = 1;
					// With all four delete lists at index 1, OK reports that every segment would
					// always be deleted.
					foreach (var name in new[] { "lstFrontDelete1", "lstFrontDelete2", "lstBackDelete1", "lstBackDelete2" }) {
						Get<ComboBoxEdit>(d, name).SelectedIndex = 1;
					}
					Click(d, "btnOK");
				}, true), Answer(messages),
				On<SetupDialog>(d => Click(d, "btnCancel")));

			Assert.Equal(new[] {
				"Invalid image list entry: 'x'.",
				"The minimum width must be smaller than the maximum width.",
				"The left and right borders together must be smaller than the minimum width.",
				"When 'Setup' export mode is enabled, at lease one segment must be deleted 'If blank'.",
				"At least one segment should not be always deleted." }, messages);
		}

		[Fact]
		public void TypeListsTheHostConnectorsAndTheChosenOneExportsWithItsOwnSettings()
		{
			var folder = NewFolder();
			var file = Path.Combine(folder, "s.bin");
			var single = Path.Combine(folder, "single");
			List<string> types = null;
			Setup(file, "",
				On<SetupDialog>(d => {
					// The export tab is selected before the connector list is read.
					Get<DevExpress.XtraTab.XtraTabControl>(d, "tab").SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(d, "tabExport");
					var type = Get<ComboBoxEdit>(d, "lstConnector");
					types = type.Properties.Items.Cast<object>().Select(i => i.ToString()).ToList();
					type.SelectedIndex = 1;
					// The sub-connector's setup window opens from this click, so the OnTitled step
					// below runs while this step waits, and OK is pressed only after that window
					// has closed.
					Click(d, "btnSubExportSetup");
					Click(d, "btnOK");
				}),
				OnTitled("TIFF - Single page - Setup", f => {
					// The folder typed here is kept by the single-page connector itself, and the
					// exported files must land there, not in any folder of the main settings.
					All(f).OfType<TextBox>().Single().Text = single;
					All(f).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
				}));
			var batch = Path.Combine(folder, "Batch1");
			Sheet(Path.Combine(batch, "doc1", "p1.tif"), true);
			Sheet(Path.Combine(batch, "doc2", "p1.tif"), false);

			Export(file, batch);

			Assert.Equal(new[] { "TIFF - Multipage", "TIFF - Single page" }, types);
			// Each one-sheet document gives two pages, named batch, document and page:
			// Batch1_0001_0002 is document 1, page 2.
			Assert.Equal(new[] { "Batch1_0001_0001.tif", "Batch1_0001_0002.tif", "Batch1_0002_0001.tif", "Batch1_0002_0002.tif" }, Exported(single).Select(Path.GetFileName));
		}

		[Fact]
		public void ActivateIsOnlyForARegisteredHostAndTheServerRefusesTheCode()
		{
			var file = Path.Combine(NewFolder(), "s.bin");
			var enabled = new List<bool>();
			var messages = new List<string>();
			// Without a serial the Activate button must be disabled; with "S-1" it is enabled and
			// opens the activation dialog.
			Setup(file, "", On<SetupDialog>(d => {
				enabled.Add(Get<SimpleButton>(d, "btnActivate").Enabled);
				Click(d, "btnCancel");
			}));
			Setup(file, "S-1",
				On<SetupDialog>(d => {
					enabled.Add(Get<SimpleButton>(d, "btnActivate").Enabled);
					// The activation dialog opens from this click, so its two steps run before
					// btnCancel is clicked.
					Click(d, "btnActivate");
					Click(d, "btnCancel");
				}),
				On<ActivationDialog>(a => {
					a.ActivationCode = "CODE-1";
					// The server refuses the code, a message is shown and the activation dialog
					// stays open until its Cancel.
					Click(a, "btnOK");
				}, true), Answer(messages),
				On<ActivationDialog>(a => Click(a, "btnCancel")));

			Assert.Equal(new[] { false, true }, enabled);
			Assert.Equal(new[] { "The activation code was refused." }, messages);
			// Reloading the stored connector settings shows that the refused code is still saved
			// while the connector stays unactivated.
			ExportConnectorSettings.CreateInstance("Folded Form Splitter", "S-1", 1);
			Assert.Equal("CODE-1", ExportConnectorSettings.Instance.ActivationCode);
			Assert.False(ExportConnectorSettings.Instance.CheckActivated());
		}

		[Fact]
		public void WithAnActivationCodeStoredTheExportAsksFirstAndNoCancelsIt()
		{
			var folder = NewFolder();
			var batch = Path.Combine(folder, "Batch1");
			Sheet(Path.Combine(batch, "doc1", "p1.tif"), true);
			// A stored activation code, even one that is not activated, makes the export ask
			// before it starts.
			ExportConnectorSettings.CreateInstance("Folded Form Splitter", "", 0);
			ExportConnectorSettings.Instance.ActivationCode = "CODE-1";
			ExportConnectorSettings.Instance.Save();
			var messages = new List<string>();
			var settings = new Settings { ExportFolder = Path.Combine(folder, "out") }.Save(Path.Combine(folder, "s.bin"));

			// Answering No to that question must end the export with an exception and write
			// nothing to the output folder.
			var refused = Assert.Throws<Exception>(() => WithWindows(() => Export(settings, batch), Answer(messages, "No")));

			Assert.Equal("Export cancelled by user.", refused.Message);
			// The batch name in the question is the batch folder's name.
			Assert.EndsWith("a stamp may be applied to some or all images." + Environment.NewLine + Environment.NewLine + "Do you want to export batch Batch1?", messages.Single());
			Assert.False(Directory.Exists(Path.Combine(folder, "out")) && Exported(Path.Combine(folder, "out")).Any());
		}

		[Fact]
		public void SetupModeListsTheIfBlankSegmentsWithTheirLevelsAndExportsNothing()
		{
			var folder = NewFolder();
			var batch = Path.Combine(folder, "Batch1");
			Page(Path.Combine(batch, "doc1", "p1.tif"), 42f, 29.7f, true, new Mark(4f, 1f, 1f)); // Right half blank
			Page(Path.Combine(batch, "doc1", "p2.tif"), 42f, 29.7f, true);
			// ShowSegments turns on 'Setup' export mode; Delete[0, 0] and Delete[0, 1] at 2 set
			// the segments to be deleted 'If blank', which Setup mode needs.
			var settings = new Settings { ExportFolder = Path.Combine(folder, "out"), ShowSegments = true, Sequence = new List<Point> { new Point(0, 0), new Point(1, 0) } };
			settings.Delete[0, 0] = settings.Delete[0, 1] = 2;
			var file = settings.Save(Path.Combine(folder, "s.bin"));
			string temp = null;
			List<string> levels = null, sizes = null, files = null;
			var red = new List<bool[]>();
			var preview = new List<bool>();

			bool[] Red(BlankSizeDialog d) => Get<TreeList>(d, "lstImage").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].BackColor == Color.FromArgb(255, 128, 128)).ToArray();
			List<string> Rows(BlankSizeDialog d) => Get<TreeList>(d, "lstImage").Items.Cast<ListViewItem>().Select(i => i.Text.Trim()).ToList();
			// In Setup mode the export opens the blank-size dialog, and closing it ends the export
			// with an exception instead of exporting.
			var byLevel = Assert.Throws<Exception>(() => WithWindows(() => Export(file, batch), On<BlankSizeDialog>(d => {
				temp = Get<string>(d, "m_ImageFolder");
				levels = Rows(d);
				red.Add(Red(d));
				// Raising the blank level to 1600 turns the last row red as well, without
				// reopening the dialog.
				Get<SpinEdit>(d, "txtBlankLevel").Value = 1600;
				red.Add(Red(d));
				// Image option 0 shows the fitted preview, and option 1 shows the scrolling
				// preview instead.
				preview.Add(Get<PictureBox>(d, "imgFit").Visible && Get<PictureBox>(d, "imgFit").BackgroundImage != null);
				Get<RadioGroup>(d, "radImage").SelectedIndex = 1;
				preview.Add(Get<Panel>(d, "panelScrollBars").Visible && Get<PictureBox>(d, "imgScroll").Image != null);
				Click(d, "btnClose");
			})));
			ExportConnectorSettings.CreateInstance("Folded Form Splitter", "", 0);
			// With DeleteBySize stored, the same dialog lists file sizes instead of blank levels.
			ExportConnectorSettings.Instance.DeleteBySize = true;
			ExportConnectorSettings.Instance.Save();
			var bySize = Assert.Throws<Exception>(() => WithWindows(() => Export(file, batch), On<BlankSizeDialog>(d => {
				sizes = Rows(d);
				// Each "*.tif.txt" file stands beside a segment image; dropping ".txt" gives that
				// image, whose length is formatted as the rows are.
				files = Directory.GetFiles(Get<string>(d, "m_ImageFolder"), "*.tif.txt").Select(t => new FileInfo(t.Substring(0, t.Length - 4)).Length.ToString("#,0", CultureInfo.CurrentCulture)).ToList();
				Click(d, "btnClose");
			})));

			Assert.Equal(new[] { "0", "0", "0", "1,600" }, levels); // The mark's 40 x 40 pixels; all else is blank
			Assert.Equal(new[] { true, true, true, false }, red[0]);
			Assert.Equal(new[] { true, true, true, true }, red[1]); // At or under the new blank level
			Assert.Equal(new[] { true, true }, preview);
			// Ordering by length and then ordinally sorts these formatted sizes in ascending
			// numeric order, e.g. "999" before "1,000".
			Assert.Equal(files.OrderBy(s => s.Length).ThenBy(s => s, StringComparer.Ordinal), sizes);
			Assert.StartsWith(SetupModeMessage, byLevel.Message);
			Assert.StartsWith(SetupModeMessage, bySize.Message);
			Assert.False(Directory.Exists(Path.Combine(folder, "out")));
			// The dialog's temporary image folder is gone once the export has ended.
			Assert.False(Directory.Exists(temp));
		}

		[Fact]
		public void SetupModeWithoutAnIfBlankSegmentIsRefused()
		{
			var folder = NewFolder();
			var batch = Path.Combine(folder, "Batch1");
			Sheet(Path.Combine(batch, "doc1", "p1.tif"), true);
			var file = new Settings { ShowSegments = true }.Save(Path.Combine(folder, "s.bin"));

			// Setup mode without any 'If blank' segment is refused at export time, before any
			// window opens.
			var refused = Assert.Throws<Exception>(() => Export(file, batch));

			Assert.Equal("Folded Form Splitter setup dialog: When 'Setup' is enabled, at lease one segment must be deleted 'If blank'.", refused.Message);
		}
	}
}
