// Part of the host program stand-in: the host's own two TIFF export connectors, which the
// connector lists as sub-connectors. Each copies every page image it is handed into its output
// folder, named by batch, document and page number.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Kofax.Eclipse.Base;

namespace Host {
	public abstract class TiffExportConnector : IReleaseScript2 {
		private string m_Folder;
		private string m_BatchName;
		private int m_DocumentNumber;

		public abstract Guid Id { get; }
		public abstract string Name { get; }
		public abstract ReleaseMode WorkingMode { get; }
		public string Description => "Copies the page images into a folder.";
		public bool IsSupported(ReleaseMode mode) => mode == WorkingMode;
		/// <summary>The chosen folder, else Export/ under the current folder.</summary>
		public string OutputFolder => string.IsNullOrEmpty(m_Folder) ? Path.Combine(Environment.CurrentDirectory, "Export") : m_Folder;

		public void DeserializeSettings(Stream input)
		{
			m_Folder = input.Length == 0 ? null : new BinaryReader(input).ReadString();
		}

		public void SerializeSettings(Stream output)
		{
			new BinaryWriter(output).Write(m_Folder ?? "");
		}

		public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
		{
			using (var form = new Form { Text = Name + " - Setup", ClientSize = new Size(420, 80), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent }) {
				var folder = new TextBox { Name = "txtFolder", Text = m_Folder ?? "", Location = new Point(100, 12), Width = 308 };
				var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(252, 45) };
				var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(333, 45) };
				form.Controls.AddRange(new Control[] { new Label { Text = "Output folder:", Location = new Point(10, 15), AutoSize = true }, folder, ok, cancel });
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				if (form.ShowDialog() == DialogResult.OK) {
					m_Folder = folder.Text.Trim();
				}
			}
		}

		public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData)
		{
		}

		public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData, IApplication licenseData)
		{
			Directory.CreateDirectory(OutputFolder);
			return null;
		}

		public object StartBatch(IBatch batch)
		{
			m_BatchName = batch.Name;
			return null;
		}

		public void Release(IDocument doc)
		{
			for (var page = 1; page <= doc.PageCount; page++) {
				Copy(doc.Number, doc.GetPage(page));
			}
		}

		public object StartDocument(IDocument doc)
		{
			m_DocumentNumber = doc.Number;
			return null;
		}

		public void Release(IPage page) => Copy(m_DocumentNumber, page);

		public void EndDocument(IDocument doc, object handle, ReleaseResult result)
		{
		}

		public void EndBatch(IBatch batch, object handle, ReleaseResult result)
		{
		}

		public void EndRelease(object handle, ReleaseResult result)
		{
		}

		public void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData) => throw new NotSupportedException();

		public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData) => throw new NotSupportedException();

		private void Copy(int documentNumber, IPage page)
		{
			File.Copy(page.OutputFileName, Path.Combine(OutputFolder, string.Format("{0}_{1:D4}_{2:D4}.tif", m_BatchName, documentNumber, page.Number)), true);
		}
	}

	/// <summary>
	/// In this stub the multipage connector writes one file per page, as the single-page one does,
	/// whereas a multipage TIFF export writes all of a document's pages into one file.
	/// </summary>
	public class TiffMultipageConnector : TiffExportConnector {
		public override Guid Id => new Guid("9AC3FD0C-5753-42fc-907A-587948AC9585");
		public override string Name => "TIFF - Multipage";
		public override ReleaseMode WorkingMode => ReleaseMode.MultipageMode;
	}

	public class TiffSinglePageConnector : TiffExportConnector {
		public override Guid Id => new Guid("5F1D0C39-6B0E-4C5A-9A61-2B7E3C1D8E42");
		public override string Name => "TIFF - Single page";
		public override ReleaseMode WorkingMode => ReleaseMode.SinglePageMode;
	}
}
