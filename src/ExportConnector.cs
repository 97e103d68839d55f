/*
 * Wraps another export connector: each released document has its folded images split into
 * segments, is optionally fitted to A4/Letter or rotated, and is then handed to that inner
 * connector. StartRelease must run first, since it loads the license state into m_Activated and
 * opens the temporary directory that the segment files are written to. EndRelease closes that
 * directory. In production mode every release, batch and document call is forwarded to the inner
 * connector. In setup mode (ShowSegments) no export happens, and EndBatch opens a dialog for
 * tuning the blank level before stopping the batch. Unactivated use is capped by size and may
 * stamp images.
 */
using CB_ProductInfo;
using System;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Kofax.Eclipse.Base;
using GALRANIA.Common;

namespace CB_FoldedFormSplitter_3._3 {
	#region IReleaseScript
	[Guid("667D344A-5E34-42EB-B837-DFC80DFAF2F4")]
	public class ExportConnector : IReleaseScript2, ICbProductInfo {
		/// <summary>
		/// Demo-mode caps checked in StartBatch. A batch with more documents or more pages than
		/// these is refused outright.
		/// </summary>
		private const int MaxiDocuments = 10;
		private const int MaxiPages = 100;
		/// <summary>
		/// Assigned only by DeserializeSettings, and read by almost every other member, so
		/// deserialization has to happen before them.
		/// </summary>
		private SplitterSettings m_Settings;
		/// <summary>
		/// Assigned only in CustomizeSettings. Every forwarding path in production mode
		/// dereferences it.
		/// </summary>
		private IReleaseScript2 m_SubConnector;
		/// <summary>
		/// Set in StartRelease from the license check. False enables the batch size caps and image
		/// stamping.
		/// </summary>
		private bool m_Activated;
		internal static string StringId => "Folded Form Splitter";

		#region IReleaseScript: Settings
		public Guid Id
		{
			get {
				// Looks up the GuidAttribute on the assembly containing this type, not the one on
				// the class declaration.
				var guidAttribute = (GuidAttribute)Attribute.GetCustomAttribute(Assembly.GetAssembly(GetType()), typeof(GuidAttribute), false);

				return new Guid(guidAttribute.Value);
			}
		}

		public string Name => StringId;

		public string Description => "Split selected images horizontally and export through the selected connector.";
		public ReleaseMode WorkingMode => ReleaseMode.MultipageMode;
		/// <summary>
		/// Only multi-page mode is accepted, which is why the single-page members below throw.
		/// </summary>
		public bool IsSupported(ReleaseMode mode)
		{
			return (mode == WorkingMode);
		}

		public void DeserializeSettings(Stream input)
		{
			m_Settings = SplitterSettings.Deserialize(StringId, input);
		}

		public void SerializeSettings(Stream output)
		{
			m_Settings.Serialize(StringId, output);
		}
		#endregion

		#region IReleaseScript: Multi-page connector calls
		public object StartBatch(IBatch batch)
		{
			if (!m_Activated) {
				var expiredWarning = ExportConnectorSettings.Instance.IsExpired ? "Your Activation Code has expired. " : "";
				// For example, a batch of 12 documents, or 5 documents holding 101 pages, fails
				// here in demo mode before anything is exported.
				if (MaxiDocuments < batch.DocumentCount || MaxiPages < Utilities.BatchPageCount(batch)) {
					string demoMaxi = string.Format("You are currently running in demonstration mode, only batches containing up to {0} documents or a total of {1} images can be exported." + Environment.NewLine +
						"Please delete some documents or images and try again.", MaxiDocuments, MaxiPages);
					// The hint about the Activate button is added only when an ExpressId is
					// stored.
					var expressIdNote = string.IsNullOrEmpty(ExportConnectorSettings.Instance.ExpressId) ? "" : Environment.NewLine + "To switch the selected export connector to production mode, click 'Activate...' in the export setup dialog.";
					throw new Exception(expiredWarning + demoMaxi + expressIdNote);
				}
				var now = string.Format("Do you want to export batch {0}?", batch.Name);
				// The confirmation prompt appears only when an activation code is stored. Without
				// one, a batch within the caps exports without asking, and any answer other than
				// Yes aborts it.
				if (!string.IsNullOrEmpty(ExportConnectorSettings.Instance.ActivationCode) && DialogResult.Yes != SupraMessageBox.Show(DevExpress.LookAndFeel.UserLookAndFeel.Default,
					expiredWarning + "You are currently running in demonstration mode, a stamp may be applied to some or all images." + Environment.NewLine + Environment.NewLine + now, Name)) {
					throw new Exception("Export cancelled by user.");
				}
			}
			// In setup mode no inner batch is started, so the null handle reaches EndBatch, which
			// ignores handles in that mode.
			return m_Settings.ShowSegments ? null : m_SubConnector.StartBatch(batch);
		}
		public void Release(IDocument nullFieldDocument)
		{
			IDocument document = new NoNullFieldDocument(nullFieldDocument);
			// Border values pick crop or add by Edges. With ChangeEdges on and Edges 0, only the
			// two crop values are passed and the add values are 0. With Edges 1 it is the reverse.
			// Any other Edges value, or ChangeEdges off, passes all four as 0.
			document = new SplitDocument(document, (m_Settings.ImageSelection == Dialogs.ImageSelection.All ? "" : m_Settings.ImageList),
			 m_Settings.OfSize, m_Settings.MinimumCm, m_Settings.MaximumCm, m_Settings.OfResolution, m_Settings.Resolution, m_Activated,
			 (m_Settings.ChangeEdges && m_Settings.Edges == 0 ? m_Settings.CropLeftBorderCm : 0f), (m_Settings.ChangeEdges && m_Settings.Edges == 0 ? m_Settings.CropRightBorderCm : 0f),
			 (m_Settings.ChangeEdges && m_Settings.Edges == 1 ? m_Settings.AddLeftBorderCm : 0f), (m_Settings.ChangeEdges && m_Settings.Edges == 1 ? m_Settings.AddRightBorderCm : 0f),
			 m_Settings.Segments, m_Settings.Sequence, m_Settings.OverlapCm, m_Settings.Delete, ExportConnectorSettings.Instance.DeleteBySize, m_Settings.BlankLevel);
			switch (m_Settings.ImageProcessing) {
			case Dialogs.ImageProcessing.FitA4:
			case Dialogs.ImageProcessing.FitLetter: // Fit
				// Fitting runs on every page: the list is empty and the size and resolution
				// filters are off. The target is 21 x 29.7 cm for A4 and 21.59 x 27.94 cm for
				// Letter.
				document = new FitDocument(document, "", false, m_Settings.MinimumCm, m_Settings.MaximumCm, false, m_Settings.Resolution,
			   Dialogs.ImageProcessing.FitA4 == m_Settings.ImageProcessing ? new SizeF(21f, 29.7f) : new SizeF(21.59f, 27.94f), m_Activated);
				break;
			case Dialogs.ImageProcessing.RotateLeft:
			case Dialogs.ImageProcessing.RotateRight: // Rotate
				// The minimum and maximum sizes are given with width and height exchanged relative
				// to the split step. Left rotation maps to Rotate270, right rotation to Rotate90.
				document = new RotatedDocument(document, (m_Settings.ImageSelection == Dialogs.ImageSelection.All ? "" : m_Settings.ImageList),
				 m_Settings.OfSize, new SizeF(m_Settings.MinimumCm.Height, m_Settings.MinimumCm.Width), new SizeF(m_Settings.MaximumCm.Height, m_Settings.MaximumCm.Width),
				 m_Settings.OfResolution, m_Settings.Resolution, Dialogs.ImageProcessing.RotateLeft == m_Settings.ImageProcessing ? RotateFlipType.Rotate270FlipNone : RotateFlipType.Rotate90FlipNone, m_Activated);
				break;
			}
			// Nothing is forwarded in setup mode, or when every page was dropped as a blank
			// segment.
			if (!m_Settings.ShowSegments && 0 < document.PageCount) {
				if (m_SubConnector.WorkingMode == ReleaseMode.MultipageMode) {
					m_SubConnector.Release(document); // Segments already appended for each input page
				} else { // Segments already appended for each splitted input page
					// A single-page inner connector is driven page by page. EndDocument always
					// runs, and it receives Success only if every page was released, otherwise
					// Abort.
					object handle = null;
					ReleaseResult result = ReleaseResult.Abort;
					try {
						handle = m_SubConnector.StartDocument(document);
						for (int p = 1; p <= document.PageCount; p++) {
							m_SubConnector.Release(document.GetPage(p));
						}
						result = ReleaseResult.Success;
					} finally {
						m_SubConnector.EndDocument(document, handle, result);
					}
				}
			}
		}
		#endregion

		#region IReleaseScript: Single-page connector calls: should not happen
		public object StartDocument(IDocument doc)
		{
			throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
		}

		public void Release(IPage page)
		{
			throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
		}

		public void EndDocument(IDocument doc, object handle, ReleaseResult result)
		{
			throw new Exception(string.Format("Multipage connector is called like a single-page one: {0}", Name));
		}
		#endregion

		#region IReleaseScript: Mode-dependent calls
		public void EndBatch(IBatch batch, object handle, ReleaseResult result)
		{
			if (!m_Settings.ShowSegments) {
				m_SubConnector.EndBatch(batch, handle, result);
			} else if (result == ReleaseResult.Success) {
				var blankSize = new Dialogs.BlankSizeDialog(TempDirectory.Path, ExportConnectorSettings.Instance.DeleteBySize, m_Settings.BlankLevel);
				blankSize.ShowDialog();
				throw new Exception("In the export connector setup, 'Export Mode' is set to 'Setup'." + Environment.NewLine +
					"This helps you define the maximum blank segment content level." + Environment.NewLine +
					"To export batches, set this option to 'Production'.");
			}
		}

		public void EndRelease(object handle, ReleaseResult result)
		{
			// The finally block closes the temporary directory even when the inner connector's
			// EndRelease throws.
			try {
				if (!m_Settings.ShowSegments && null != m_SubConnector) {
					m_SubConnector.EndRelease(handle, result);
				}
			} finally {
				TempDirectory.Close();
			}
		}
		#endregion

		#region IReleaseScript: Setup and batch preparation
		public void Setup(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData)
		{
			m_Settings.Setup(StringId, exporters, job, releaseData, licenseData);
		}

		public void CustomizeSettings(IList<IExporter> exporters, IJob job, IApplication licenseData)
		{
			m_SubConnector = null;
			// Rebuilds the inner connector from its stored type and settings, then lets it run its
			// own customization.
			m_SubConnector = Utilities.DeserializeConnector(m_Settings.Connector, m_Settings.ConnectorSettings);
			m_SubConnector.CustomizeSettings(exporters, job, licenseData);
		}

		public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData,
		 IApplication licenseData)
		{
			// The license settings instance is created here and then read by StartBatch and
			// Release.
			ExportConnectorSettings.CreateInstance(StringId, licenseData.SerialNumber, Utilities.LicenseLevel(licenseData));
			m_Activated = ExportConnectorSettings.Instance.CheckActivated();
			// Opens the directory where SplitDocument, FitDocument and RotatedDocument write their
			// new image files.
			TempDirectory.Open(StringId, 879999999);
			if (!m_Settings.ShowSegments) { // No setup dialog
				return m_SubConnector.StartRelease(exporters, indexFields, releaseData, licenseData);
			}
			// Check that at least one segment will be deleted in production mode - to help setting it up first in setup mode
			var anyDeleteIfBlank = false;
			var delete = m_Settings.Delete;
			// Scans the delete array (side by segment) for the value 2, which means delete if
			// blank. Setup mode is refused when no segment has it.
			for (var side = delete.GetLowerBound(0); side <= delete.GetUpperBound(0); side++) {
				for (var segment = delete.GetLowerBound(1); segment <= delete.GetUpperBound(1); segment++) {
					if (2 == delete[side, segment]) { // delete on blank
						anyDeleteIfBlank = true;
						break;
					}
				}
			}
			if (!anyDeleteIfBlank) {
				throw new Exception(StringId + " setup dialog: When 'Setup' is enabled, at lease one segment must be deleted 'If blank'.");
			}
			return null;
		}
		#endregion

		#region Obsolete
		/// <summary>
		/// These overloads without license data are rejected, so only the overloads taking
		/// IApplication can be used.
		/// </summary>
		public void Setup(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData)
		{
			throw new Exception("Obsolete method is called: Setup() v1.0");
		}

		public object StartRelease(IList<IExporter> exporters, IIndexField[] indexFields, IDictionary<string, string> releaseData)
		{
			throw new Exception("Obsolete method is called: StartRelease() v1.0");
		}
		#endregion

		#region ICbProductInfo
		public IDictionary<string, string[]> ProductInfos(IDictionary<string, string[]> parameters)
		{
			IDictionary<string, string[]> productInfos = new Dictionary<string, string[]>();
			// Reports the connector's identity, name, assembly version and target product group as
			// one string array under a fixed key.
			productInfos.Add("GALRANIA.Id", new string[] { "0", Id.ToString(), Name, StringId, Assembly.GetAssembly(GetType()).GetName().Version.ToString(),
				"Kofax Express,Export Connectors", "Kofax Express,3.3" });
			productInfos.Add("GALRANIA.Exp.Bin.DelIfLast", new string[] { "CB_ProductInfo.dll" });
			return productInfos;
		}
		#endregion
	}
	#endregion
}
