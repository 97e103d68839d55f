/*
 * Runs a tabbed setup dialog whose internal properties read and write each setting straight from
 * its controls: image selection, size and resolution filters, edge cropping or adding, segment
 * count, per-segment delete choices, blank level, extra processing and export mode. Front and back
 * segments are kept in parallel ten-element arrays of picture boxes and drop-downs. m_Sequence
 * lists the picture boxes in output order, and RefreshSequence redraws the numbers from it and
 * sets every segment left out to Always. The drop-down handlers add or remove segments, so the
 * list and the drop-downs keep each other in step. Setting Segments rebuilds a default order and
 * resets delete choices, so it has to come before Sequence and Delete.
 */
using DevExpress.XtraEditors;

using System;
using System.Collections.Generic;
using System.Drawing;

using Kofax.Eclipse.Base;
using System.Resources;

namespace CB_FoldedFormSplitter_3._3.Dialogs {
    public partial class SetupDialog : XtraForm {
        /// <summary>
        /// Holds the designer caption with {0} and {1} placeholders. Load fills it, and
        /// InitExportConnectorSettings formats it, so that method cannot run before Load.
        /// </summary>
        private string m_CaptionFormat = null;
        private readonly IList<IExporter> m_Exporters;
        private readonly IJob m_Job;
        private readonly IDictionary<string, string> m_ReleaseData;
        private readonly IApplication m_LicenseData;
        /// <summary>
        /// Maps a connector Guid to its serialized settings bytes. SerializeConnector takes this
        /// field by ref, so the export setup button may replace the dictionary.
        /// </summary>
        private IDictionary<Guid, byte[]> m_ConnectorSettings = null;
        /// <summary>
        /// Clicked segment picture boxes in output order. Position h shows m_Numbers[h], and any
        /// picture box not in the list is drawn as deleted.
        /// </summary>
        private List<PictureEdit> m_Sequence;
        /// <summary>
        /// Twenty number images, one for each of the 10 front and 10 back picture boxes.
        /// SequenceAppend never stores a duplicate, so a sequence index never goes past this array.
        /// </summary>
        private readonly Image[] m_Numbers;
        private readonly PictureEdit[] m_ImageFront;
        private readonly ComboBoxEdit[] m_DeleteFront;
        private readonly PictureEdit[] m_ImageBack;
        private readonly ComboBoxEdit[] m_DeleteBack;
        /// <summary>
        /// Flash state shared by all four edge timers. Each tick passes its negation to a Flash
        /// method, which stores it, so the highlight alternates every 300 ms interval.
        /// </summary>
        private bool m_Toggle = false;

        /// <summary>
        /// Casts the radio index to the enum. The designer items are All at index 0 and List at
        /// index 1.
        /// </summary>
        internal ImageSelection ImageSelection {
            get {
                return (ImageSelection)radImages.SelectedIndex;
            }
            set {
                radImages.SelectedIndex = (int)value;
            }
        }

        /// <summary>
        /// Trims the text, so a list of only spaces counts as empty in the handlers and in the OK
        /// check.
        /// </summary>
        internal string ImageList {
            get {
                return txtImageList.Text.Trim();
            }
            set {
                txtImageList.Text = value;
            }
        }

        internal bool OfSize {
            get {
                return chkOfSize.Checked;
            }
            set {
                chkOfSize.Checked = value;
            }
        }

        /// <summary>
        /// The spin boxes show the unit in the labels (cm, or in for non-metric regions). The
        /// LocalToCm and CmToLocal helpers convert them to and from centimetres.
        /// </summary>
        internal SizeF MinimumCm {
            get {
                return new SizeF(GALRANIA.Common.Utilities.LocalToCm(txtWidthMin.Value), GALRANIA.Common.Utilities.LocalToCm(txtHeightMin.Value));
            }
            set {
                txtWidthMin.Value = GALRANIA.Common.Utilities.CmToLocal(value.Width);
                txtHeightMin.Value = GALRANIA.Common.Utilities.CmToLocal(value.Height);
            }
        }

        internal SizeF MaximumCm {
            get {
                return new SizeF(GALRANIA.Common.Utilities.LocalToCm(txtWidthMax.Value), GALRANIA.Common.Utilities.LocalToCm(txtHeightMax.Value));
            }
            set {
                txtWidthMax.Value = GALRANIA.Common.Utilities.CmToLocal(value.Width);
                txtHeightMax.Value = GALRANIA.Common.Utilities.CmToLocal(value.Height);
            }
        }

        internal bool OfResolution {
            get {
                return chkResolution.Checked;
            }
            set {
                chkResolution.Checked = value;
            }
        }

        /// <summary>
        /// Parses the combo text, which the user may type, because the combo does not disable its
        /// text editor.
        /// </summary>
        internal int Resolution {
            get {
                return System.Convert.ToInt32(lstResolution.Text);
            }
            set {
                lstResolution.Text = value.ToString();
            }
        }

        internal bool ChangeEdges {
            get {
                return chkEdges.Checked;
            }
            set {
                chkEdges.Checked = value;
            }
        }

        internal int Edges {
            get {
                return radEdges.SelectedIndex;
            }
            set {
                // Taking value % 2 maps the value to the two radio items, 0 Crop and 1 Add; for
                // example 3 selects Add.
                radEdges.SelectedIndex = value % 2;
            }
        }

        internal float CropLeftBorderCm {
            get {
                return GALRANIA.Common.Utilities.LocalToCm(txtCropLeftBorder.Value);
            }
            set {
                txtCropLeftBorder.Value = GALRANIA.Common.Utilities.CmToLocal(value);
            }
        }

        internal float CropRightBorderCm {
            get {
                return GALRANIA.Common.Utilities.LocalToCm(txtCropRightBorder.Value);
            }
            set {
                txtCropRightBorder.Value = GALRANIA.Common.Utilities.CmToLocal(value);
            }
        }

        internal float AddLeftBorderCm {
            get {
                return GALRANIA.Common.Utilities.LocalToCm(txtAddLeftBorder.Value);
            }
            set {
                txtAddLeftBorder.Value = GALRANIA.Common.Utilities.CmToLocal(value);
            }
        }

        internal float AddRightBorderCm {
            get {
                return GALRANIA.Common.Utilities.LocalToCm(txtAddRightBorder.Value);
            }
            set {
                txtAddRightBorder.Value = GALRANIA.Common.Utilities.CmToLocal(value);
            }
        }

        /// <summary>
        /// Combo index 0 holds "02", so the count is index + 2 and ranges from 2 to 10. Setting 5
        /// selects index 3. A change of index fires lstSegments_SelectedIndexChanged, which
        /// rebuilds the sequence and resets the delete choices.
        /// </summary>
        internal int Segments {
            get {
                return lstSegments.SelectedIndex + 2;
            }
            set {
                lstSegments.SelectedIndex = value - 2;
            }
        }

        /// <summary>
        /// Converts the sequence to points: X is the segment index 0–9 and Y is 0 for front, 1 for
        /// back. For example, [front 3, back 1] gives (2,0),(0,1).
        /// </summary>
        internal List<Point> Sequence {
            get {
                List<Point> sequence = new List<Point>();
                foreach (PictureEdit a in m_Sequence) {
                    for (int h = 0; h < m_ImageFront.Length; h++) {
                        if (a.Equals(m_ImageFront[h])) {
                            sequence.Add(new Point(h, 0));
                            break;
                        }
                    }
                    for (int h = 0; h < m_ImageBack.Length; h++) {
                        if (a.Equals(m_ImageBack[h])) {
                            sequence.Add(new Point(h, 1));
                            break;
                        }

                    }
                }
                return sequence;
            }
            // Clearing and refreshing first sets every segment to Always. Each point is then
            // appended in order, and any Y other than 0 is read as back. X must be 0–9. The
            // drop-downs of the appended segments are left as they are, so the Delete setter is
            // what brings them back.
            set {
                m_Sequence = new List<PictureEdit>();
                RefreshSequence();
                foreach (Point a in value) {
                    SequenceAppend(a.Y == 0 ? m_ImageFront[a.X] : m_ImageBack[a.X]);
                }
            }
        }

        internal float OverlapCm {
            get {
                return GALRANIA.Common.Utilities.LocalToCm(txtOverlap.Value);
            }
            set {
                txtOverlap.Value = GALRANIA.Common.Utilities.CmToLocal(value);
            }
        }

        /// <summary>
        /// Row 0 is front and row 1 is back. Each value is the drop-down index: 0 No, 1 Always, 2
        /// If blank, or -1 with nothing selected. All ten columns are read, including hidden
        /// segments.
        /// </summary>
        internal int[,] Delete {
            get {
                int[,] delete = new int[2, 10];
                for (int h = 0; h < m_DeleteFront.Length; h++) {
                    delete[0, h] = m_DeleteFront[h].SelectedIndex;
                    delete[1, h] = m_DeleteBack[h].SelectedIndex;
                }
                return delete;
            }

            set {
                // Stops at the shorter of the array width and the current segment count. Each
                // assignment fires ListSelect, which may add the segment to the sequence or remove
                // it.
                for (int h = 0; h < value.GetLength(1) && h < this.Segments; h++) {
                    m_DeleteFront[h].SelectedIndex = value[0, h];
                    m_DeleteBack[h].SelectedIndex = value[1, h];
                }
            }
        }

        /// <summary>
        /// Parses the masked text. The constructor sets the default of 5500.
        /// </summary>
        internal int BlankLevel {
            get {
                return System.Convert.ToInt32(txtBlankLevel.Text);
            }
            set {
                txtBlankLevel.Text = value.ToString();
            }
        }

        internal ImageProcessing ImageProcessing {
            get {
                return (ImageProcessing)lstImageProcessing.SelectedIndex;
            }
            set {
                lstImageProcessing.SelectedIndex = (int)value;
            }
        }

        /// <summary>
        /// Index 0 is the Setup item and index 1 is Production, so true means Setup mode.
        /// </summary>
        internal bool ShowSegments {
            get {
                return radExport.SelectedIndex == 0;
            }
            set {
                radExport.SelectedIndex = value ? 0 : 1;
            }
        }

        /// <summary>
        /// Needs a selected connector, because the Guid is read from the selected item.
        /// </summary>
        internal Guid Connector {
            get {
                return ((GALRANIA.Common.ConnectorInfo)lstConnector.SelectedItem).Guid;
            }
            set {
                // Linear search by Guid. If nothing matches, the current selection stays
                // unchanged.
                foreach (GALRANIA.Common.ConnectorInfo item in lstConnector.Properties.Items) {
                    if (item.Guid.Equals(value)) {
                        lstConnector.SelectedItem = item;
                        break;
                    }
                }
            }
        }

        internal IDictionary<Guid, byte[]> ConnectorSettings {
            get {
                return m_ConnectorSettings;
            }
            set {
                m_ConnectorSettings = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because the segment arrays below capture the control
        /// instances it creates.
        /// </summary>
        internal SetupDialog(IList<IExporter> exporters, IJob job, IDictionary<string, string> releaseData, IApplication licenseData) {
            InitializeComponent();

            // Keep Data
            m_Exporters = exporters;
            m_Job = job;
            m_ReleaseData = releaseData;
            m_LicenseData = licenseData;

            // Initiate the sequence list
            m_Sequence = new List<PictureEdit>();
            // Twenty images, so all ten front and ten back segments can be numbered at the same
            // time.
            m_Numbers = new Image[] { Properties.Resources.Seg01, Properties.Resources.Seg02, Properties.Resources.Seg03, Properties.Resources.Seg04, Properties.Resources.Seg05, Properties.Resources.Seg06, Properties.Resources.Seg07, Properties.Resources.Seg08, Properties.Resources.Seg09, Properties.Resources.Seg10, Properties.Resources.Seg11, Properties.Resources.Seg12, Properties.Resources.Seg13, Properties.Resources.Seg14, Properties.Resources.Seg15, Properties.Resources.Seg16, Properties.Resources.Seg17, Properties.Resources.Seg18, Properties.Resources.Seg19, Properties.Resources.Seg20 };
            m_ImageFront = new PictureEdit[] { btnFrontSeg1, btnFrontSeg2, btnFrontSeg3, btnFrontSeg4, btnFrontSeg5, btnFrontSeg6, btnFrontSeg7, btnFrontSeg8, btnFrontSeg9, btnFrontSeg10 };
            m_DeleteFront = new ComboBoxEdit[] { lstFrontDelete1, lstFrontDelete2, lstFrontDelete3, lstFrontDelete4, lstFrontDelete5, lstFrontDelete6, lstFrontDelete7, lstFrontDelete8, lstFrontDelete9, lstFrontDelete10 };
            m_ImageBack = new PictureEdit[] { btnBackSeg1, btnBackSeg2, btnBackSeg3, btnBackSeg4, btnBackSeg5, btnBackSeg6, btnBackSeg7, btnBackSeg8, btnBackSeg9, btnBackSeg10 };
            m_DeleteBack = new ComboBoxEdit[] { lstBackDelete1, lstBackDelete2, lstBackDelete3, lstBackDelete4, lstBackDelete5, lstBackDelete6, lstBackDelete7, lstBackDelete8, lstBackDelete9, lstBackDelete10 };

            // Set measuring units to IN for non-metric regions
            if (!System.Globalization.RegionInfo.CurrentRegion.IsMetric) {
                foreach (LabelControl l in new LabelControl[] { lblWidthMinUnit, lblWidthMaxUnit, lblHeightMinUnit, lblHeightMaxUnit, lblCropLeftBorderUnit, lblCropRightBorderUnit, lblAddLeftBorderUnit, lblAddRightBorderUnit, lblOverlapUnit }) l.Text = "in";
            }

            // Segments  2-10
            for (int h = 2; h <= 10; h++) {
                // Items are padded, for example "     04". Convert.ToInt32 in
                // lstSegments_SelectedIndexChanged accepts the leading white space, so it still
                // reads 4.
                lstSegments.Properties.Items.Add(string.Format("     {0:D2}", h));
            }

            // Deletion options for segments: Always, If Blank & No
            for (int h = 0; h < m_DeleteFront.Length; h++) {
                // The item order fixes the indexes used everywhere: 0 No, 1 Always, 2 If blank.
                m_DeleteFront[h].Properties.Items.AddRange(new Object[] { "No", "Always", "If blank" });
                m_DeleteBack[h].Properties.Items.AddRange(new Object[] { "No", "Always", "If blank" });
            }

            // Supported output file format connector id's
            foreach (GALRANIA.Common.ConnectorInfo a in GALRANIA.Common.Utilities.LoadConnectorInfo(ExportConnector.StringId))
                lstConnector.Properties.Items.Add(a);

            // Set default values
            lstFrontDelete1.SelectedIndex = 0;
            // Selecting No on the first front drop-down just above fires ListSelect on an empty
            // sequence. That appends front 1, and RefreshSequence then numbers it 1 and sets the
            // other 19 drop-downs to Always. Those changes find missing and Always in agreement,
            // so nothing else is added.
            txtBlankLevel.Text = "5500";
        }

        /// <summary>
        /// The caption must be saved before the events are hooked and InitExportConnectorSettings
        /// runs, because both use it as a format.
        /// </summary>
        private void SetupDialog_Load(object sender, EventArgs e) {
            // Save the Form's Caption format
            m_CaptionFormat = this.Text;

            // Set up Connector Settings activation events
            GALRANIA.Common.ExportConnectorSettings.Activated += new EventHandler(OnActivated);
            GALRANIA.Common.ExportConnectorSettings.Expired += new EventHandler(OnExpired);

            // Show activation state
            InitExportConnectorSettings();
        }

        /// <summary>
        /// The activation events are static and hold a reference to this instance. Unhooking them
        /// here stops a closed dialog from being kept alive and still called.
        /// </summary>
        private void SetupDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            GALRANIA.Common.ExportConnectorSettings.Activated -= OnActivated;
            GALRANIA.Common.ExportConnectorSettings.Expired -= OnExpired;
        }

        /// <summary>
        /// Choosing All clears the list text. The EditValueChanged that follows sees an empty list
        /// and so does not switch back to List.
        /// </summary>
        private void radAllImages_SelectedIndexChanged(object sender, EventArgs e) {
            if (ImageSelection != ImageSelection.ImageList) ImageList = string.Empty;
        }

        /// <summary>
        /// Typing any non-blank text selects the List option automatically.
        /// </summary>
        private void txtImageList_EditValueChanged(object sender, EventArgs e) {
            if (ImageList.Length > 0) ImageSelection = ImageSelection.ImageList;
        }

        /// <summary>
        /// Enables or disables all twelve min/max width and height labels, spin boxes and unit
        /// labels together.
        /// </summary>
        private void chkOfSize_CheckedChanged(object sender, EventArgs e) {
            var @checked = ((CheckEdit)sender).Checked;
            foreach (var control in new System.Windows.Forms.Control[] { lblWidthMin, txtWidthMin, lblWidthMinUnit, lblWidthMax, txtWidthMax, lblWidthMaxUnit, lblHeightMin, txtHeightMin, lblHeightMinUnit, lblHeightMax, txtHeightMax, lblHeightMaxUnit }) control.Enabled = @checked;
        }

        private void chkResolution_CheckedChanged(object sender, EventArgs e) {
            var @checked = ((CheckEdit)sender).Checked;
            lstResolution.Enabled = @checked;
        }

        private void radEdges_SelectedIndexChanged(object sender, EventArgs e) {
            RefreshEdgeFields();
        }

        /// <summary>
        /// The border fields start flashing the matching edge strips when they get focus. On
        /// leaving, the timer stops and the strip is forced back to its resting colour, so it never
        /// stays dark.
        /// </summary>
        private void txtCropLeftBorder_Enter(object sender, EventArgs e) {
            timerFlashingCropLeftEdge.Enabled = true;
        }

        private void txtCropLeftBorder_Leave(object sender, EventArgs e) {
            timerFlashingCropLeftEdge.Enabled = false;
            FlashCropLeftEdge(false);
        }

        private void txtCropRightBorder_Enter(object sender, EventArgs e) {
            timerFlashingCropRightEdge.Enabled = true;
        }

        private void txtCropRightBorder_Leave(object sender, EventArgs e) {
            timerFlashingCropRightEdge.Enabled = false;
            FlashCropRightEdge(false);
        }

        private void txtAddLeftBorder_Enter(object sender, EventArgs e) {
            timerFlashingAddLeftEdge.Enabled = true;
        }

        private void txtAddLeftBorder_Leave(object sender, EventArgs e) {
            timerFlashingAddLeftEdge.Enabled = false;
            FlashAddLeftEdge(false);
        }

        private void txtAddRightBorder_Enter(object sender, EventArgs e) {
            timerFlashingAddRightEdge.Enabled = true;
        }

        private void txtAddRightBorder_Leave(object sender, EventArgs e) {
            timerFlashingAddRightEdge.Enabled = false;
            FlashAddRightEdge(false);
        }

        /// <summary>
        /// Text is used rather than the index, because the padded item text is the segment count
        /// itself.
        /// </summary>
        private void lstSegments_SelectedIndexChanged(object sender, EventArgs e) {
            int segments = System.Convert.ToInt32(((ComboBoxEdit)sender).Text);

            // build default sequence   FrontN-Back1...BackN-Front1..FrontN-1
            m_Sequence = new List<PictureEdit>();
            SequenceAppend(m_ImageFront[segments - 1]);
            for (int h = 0; h < segments; h++) {
                SequenceAppend(m_ImageBack[h]);
                m_DeleteFront[h].SelectedIndex = 0;
                m_DeleteBack[h].SelectedIndex = 0;
            }
            // Moving fronts 1..N-1 to the end last keeps the final order even if a reset to No
            // above already appended a front through ListSelect. For 3 segments the order becomes
            // front 3, back 1, back 2, back 3, front 1, front 2, numbered 1–6.
            for (int h = 0; h < segments - 1; h++) {
                SequenceAppend(m_ImageFront[h]);
            }
            RefreshSequence();

            // Show / Hide used segments
            for (int n = 1; n <= 10; n++) {
                // The chained assignment sets all eight properties to the same flag, so segments
                // past the count are hidden and disabled on both sides.
                m_ImageFront[(n - 1)].Enabled = m_ImageFront[(n - 1)].Visible = m_DeleteFront[(n - 1)].Enabled = m_DeleteFront[(n - 1)].Visible = m_ImageBack[(n - 1)].Enabled = m_ImageBack[(n - 1)].Visible = m_DeleteBack[(n - 1)].Enabled = m_DeleteBack[(n - 1)].Visible = n <= segments;
            }

            // Adjust front and back right edge positions
            imgFrontRightEdge.Location = m_ImageFront[segments - 1].Location + new Size(m_ImageFront[segments - 1].Width - 1, 0);
            // Each right strip is placed at the last visible segment's X plus its width minus 1,
            // overlapping it by a pixel. With 3 segments: 215 + 59 − 1 = 273. The front strip just
            // above works the same way.
            imgBackRightEdge.Location = m_ImageBack[segments - 1].Location + new Size(m_ImageBack[segments - 1].Width - 1, 0);
        }

        /// <summary>
        /// An empty sequence makes RefreshSequence mark every segment as Always. The user then
        /// clicks segments in the order wanted.
        /// </summary>
        private void btnStartSequence_Click(object sender, EventArgs e) {
            m_Sequence = new List<PictureEdit>();
            RefreshSequence();
        }

        /// <summary>
        /// Each segment click handler forwards its side's arrays and a zero-based index to
        /// ButtonClick.
        /// </summary>
        private void btnFrontSeg1_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageFront, m_DeleteFront, 0);
        }
        private void btnFrontSeg2_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageFront, m_DeleteFront, 1);
        }
        private void btnFrontSeg3_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageFront, m_DeleteFront, 2);
        }
        private void btnFrontSeg4_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageFront, m_DeleteFront, 3);
        }
        private void btnFrontSeg5_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageFront, m_DeleteFront, 4);
        }
        private void btnFrontSeg6_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageFront, m_DeleteFront, 5);
        }
        private void btnFrontSeg7_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageFront, m_DeleteFront, 6);
        }
        private void btnFrontSeg8_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageFront, m_DeleteFront, 7);
        }
        private void btnFrontSeg9_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageFront, m_DeleteFront, 8);
        }
        private void btnFrontSeg10_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageFront, m_DeleteFront, 9);
        }

        private void btnBackSeg1_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageBack, m_DeleteBack, 0);
        }

        private void btnBackSeg2_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageBack, m_DeleteBack, 1);
        }

        private void btnBackSeg3_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageBack, m_DeleteBack, 2);
        }

        private void btnBackSeg4_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageBack, m_DeleteBack, 3);
        }

        private void btnBackSeg5_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageBack, m_DeleteBack, 4);
        }

        private void btnBackSeg6_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageBack, m_DeleteBack, 5);
        }

        private void btnBackSeg7_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageBack, m_DeleteBack, 6);
        }

        private void btnBackSeg8_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageBack, m_DeleteBack, 7);
        }

        private void btnBackSeg9_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageBack, m_DeleteBack, 8);
        }

        private void btnBackSeg10_Click(object sender, EventArgs e) {
            ButtonClick(m_ImageBack, m_DeleteBack, 9);
        }

        private void lstFrontDelete1_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageFront, m_DeleteFront, 0);
        }

        private void lstFrontDelete2_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageFront, m_DeleteFront, 1);
        }

        private void lstFrontDelete3_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageFront, m_DeleteFront, 2);
        }

        private void lstFrontDelete4_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageFront, m_DeleteFront, 3);
        }

        private void lstFrontDelete5_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageFront, m_DeleteFront, 4);
        }

        private void lstFrontDelete6_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageFront, m_DeleteFront, 5);
        }

        private void lstFrontDelete7_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageFront, m_DeleteFront, 6);
        }

        private void lstFrontDelete8_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageFront, m_DeleteFront, 7);
        }

        private void lstFrontDelete9_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageFront, m_DeleteFront, 8);
        }

        private void lstFrontDelete10_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageFront, m_DeleteFront, 9);
        }

        private void lstBackDelete1_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageBack, m_DeleteBack, 0);
        }

        private void lstBackDelete2_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageBack, m_DeleteBack, 1);
        }

        private void lstBackDelete3_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageBack, m_DeleteBack, 2);
        }

        private void lstBackDelete4_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageBack, m_DeleteBack, 3);
        }

        private void lstBackDelete5_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageBack, m_DeleteBack, 4);
        }

        private void lstBackDelete6_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageBack, m_DeleteBack, 5);
        }

        private void lstBackDelete7_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageBack, m_DeleteBack, 6);
        }

        private void lstBackDelete8_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageBack, m_DeleteBack, 7);
        }

        private void lstBackDelete9_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageBack, m_DeleteBack, 8);
        }

        private void lstBackDelete10_SelectedIndexChanged(object sender, EventArgs e) {
            ListSelect(m_ImageBack, m_DeleteBack, 9);
        }

        /// <summary>
        /// Clicking a segment set to Always first switches it to No. The ListSelect that follows
        /// appends it, and SequenceAppend then moves it to the end. A segment set to If blank keeps
        /// that choice. A segment already in the list is moved to the end and everything is
        /// renumbered.
        /// </summary>
        private void ButtonClick(PictureEdit[] picture, ComboBoxEdit[] dropDown, int index) {
            if (dropDown[index].SelectedIndex == 1) dropDown[index].SelectedIndex = 0;
            SequenceAppend(picture[index]);
        }

        private void ListSelect(PictureEdit[] picture, ComboBoxEdit[] dropDown, int index) {
            // missing is true when the segment is not in the sequence, and delete is true only
            // for Always (index 1; index 2 % 2 is 0). Work is needed only when these two differ:
            // the segment is missing but not Always, so it is appended, or it is present but
            // Always, so it is removed.
            bool missing = !m_Sequence.Contains(picture[index]), delete = (dropDown[index].SelectedIndex % 2) == 1;
            if (missing != delete) ReSequence(picture[index], dropDown[index].SelectedIndex == 1);
            // Re-evaluated after every change, so the blank-level field follows whether any If
            // blank choice exists.
            EnableFileSize();
        }

        /// <summary>
        /// Enables the blank-level label and field only when at least one drop-down on either side
        /// is set to If blank.
        /// </summary>
        private void EnableFileSize() {
            bool @checked = false;
            foreach (ComboBoxEdit a in m_DeleteFront) if (a.SelectedIndex == 2) @checked = true;
            foreach (ComboBoxEdit a in m_DeleteBack) if (a.SelectedIndex == 2) @checked = true;

            lblBlankLevel.Enabled = txtBlankLevel.Enabled = @checked;
        }

        /// <summary>
        /// Rebuilds the selected connector from its stored settings and runs its own setup with the
        /// job data given to the constructor. The possibly changed connector is then serialized
        /// back into m_ConnectorSettings.
        /// </summary>
        private void btnSubExportSetup_Click(object sender, EventArgs e) {
            // Retrieve selected connector
            var connector = GALRANIA.Common.Utilities.DeserializeConnector(this.Connector, m_ConnectorSettings);

            // Set release script setup
            connector.Setup(m_Exporters, m_Job, m_ReleaseData, m_LicenseData);

            // Retrieve connector settings
            GALRANIA.Common.Utilities.SerializeConnector(connector, ref m_ConnectorSettings);
        }

        /// <summary>
        /// Does nothing unless express activation is available. Otherwise it shows the activation
        /// dialog only when the product is not activated or is expiring, the same condition that
        /// makes the button visible.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e) {
            if (!GALRANIA.Common.ExportConnectorSettings.Instance.ExpressActivated) return;
            if (!GALRANIA.Common.ExportConnectorSettings.Instance.IsActivated || GALRANIA.Common.ExportConnectorSettings.Instance.IsExpiring) {
                new GALRANIA.Common.ActivationDialog(m_LicenseData) { ActivationCode = GALRANIA.Common.ExportConnectorSettings.Instance.ActivationCode }.ShowDialog();
            }
        }

        private void btnOK_Click(object sender, EventArgs e) {
            // Resetting to None keeps the modal dialog open if any check below throws. Only the
            // last line of the try block sets OK, which closes it.
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            try {
                // Each failing check switches to a tab and focuses a field before throwing, so the
                // message box shown by the catch appears with that control in view.
                if (ImageSelection == ImageSelection.ImageList) {
                    tab.SelectedTabPage = tabSelection;
                    txtImageList.Focus();
                    GALRANIA.Common.NumberList.Validate(ImageList);
                }
                if (OfSize) {
                    if (0 >= MaximumCm.Width) {
                        tab.SelectedTabPage = tabSelection;
                        txtWidthMax.Focus();
                        throw new Exception("Invalid maximum width.");
                    }
                    if (MinimumCm.Width >= MaximumCm.Width) {
                        tab.SelectedTabPage = tabSelection;
                        txtWidthMin.Focus();
                        throw new Exception("The minimum width must be smaller than the maximum width.");
                    }
                    if (0 >= MaximumCm.Height) {
                        tab.SelectedTabPage = tabSelection;
                        txtHeightMax.Focus();
                        throw new Exception("Invalid maximum height.");
                    }
                    if (MinimumCm.Height >= MaximumCm.Height) {
                        tab.SelectedTabPage = tabSelection;
                        txtHeightMin.Focus();
                        throw new Exception("The minimum height must be smaller than the maximum height.");
                    }
                    // The crop limits apply only with the size filter on and the Crop mode chosen.
                    // For example, with a minimum width of 10 cm, borders of 4 and 6 cm pass each
                    // single check, but their sum of 10 is rejected.
                    if (ChangeEdges && Edges == 0) {
                        if (CropLeftBorderCm >= MinimumCm.Width) {
                            tab.SelectedTabPage = tabSelection;
                            txtCropLeftBorder.Focus();
                            throw new Exception("The left border must be smaller than the minimum width.");
                        }
                        if (CropRightBorderCm >= MinimumCm.Width) {
                            tab.SelectedTabPage = tabSelection;
                            txtCropRightBorder.Focus();
                            throw new Exception("The right border must be smaller than the minimum width.");
                        }
                        if (CropLeftBorderCm + CropRightBorderCm >= MinimumCm.Width) {
                            tab.SelectedTabPage = tabSelection;
                            txtCropLeftBorder.Focus();
                            throw new Exception("The left and right borders together must be smaller than the minimum width.");
                        }
                    }
                }
                // Setup mode needs at least one If blank entry among all 20 delete values, hidden
                // segments included. Production mode needs at least one segment left in the
                // sequence.
                if (ShowSegments) {
                    int countDelete = 0;
                    int[,] delete = this.Delete;
                    for (int side = delete.GetLowerBound(0); side <= delete.GetUpperBound(0); side++) {
                        for (int segment = delete.GetLowerBound(1); segment <= delete.GetUpperBound(1); segment++) {
                            if (delete[side, segment] == 2) countDelete++;
                        }
                    }
                    if (countDelete == 0) {
                        tab.SelectedTabPage = tabSplit;
                        throw new Exception("When 'Setup' export mode is enabled, at lease one segment must be deleted 'If blank'.");
                    }
                }
                else {
                    if (m_Sequence.Count == 0) {
                        tab.SelectedTabPage = tabSplit;
                        lstFrontDelete1.Focus();
                        throw new Exception("At least one segment should not be always deleted.");
                    }
                }
                // Reached only when no check threw. Setting OK here closes the dialog.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, this.Text);
            }
        }

        /// <summary>
        /// Every tick flips the shared m_Toggle through the Flash method, alternating the dark
        /// highlight with the resting colour.
        /// </summary>
        private void timerFlashingCropLeftEdge_Tick(object sender, EventArgs e) {
            FlashCropLeftEdge(!m_Toggle);
        }

        private void timerFlashingCropRightEdge_Tick(object sender, EventArgs e) {
            FlashCropRightEdge(!m_Toggle);
        }

        private void timerFlashingAddLeftEdge_Tick(object sender, EventArgs e) {
            FlashAddLeftEdge(!m_Toggle);
        }

        private void timerFlashingAddRightEdge_Tick(object sender, EventArgs e) {
            FlashAddRightEdge(!m_Toggle);
        }

        /// <summary>
        /// The connector type list and its setup button are enabled only in Production mode (index
        /// 1).
        /// </summary>
        private void radExport_SelectedIndexChanged(object sender, EventArgs e) {
            bool specific = radExport.SelectedIndex == 1;
            foreach (var control in new System.Windows.Forms.Control[] { lblType, lstConnector, btnSubExportSetup }) control.Enabled = specific;
        }

        private void chkEdges_CheckedChanged(object sender, EventArgs e) {
            RefreshEdgeFields();
        }

        private void OnActivated(object sender, EventArgs e) {
            InitExportConnectorSettings();
        }

        private void OnExpired(object sender, EventArgs e) {
            InitExportConnectorSettings();
        }

        /// <summary>
        /// The Activate button is shown when not activated or expiring, and is enabled only if
        /// express activation is also available. The caption suffix is " - Trial mode" while
        /// expiring, with " (Expired)" added once expired. An activated product gets no suffix, and
        /// any other case shows " - Demonstration mode".
        /// </summary>
        private void InitExportConnectorSettings() {
            btnActivate.Visible = !GALRANIA.Common.ExportConnectorSettings.Instance.IsActivated || GALRANIA.Common.ExportConnectorSettings.Instance.IsExpiring;
            btnActivate.Enabled = GALRANIA.Common.ExportConnectorSettings.Instance.ExpressActivated && btnActivate.Visible;
            this.Text = string.Format(m_CaptionFormat, GALRANIA.Common.Utilities.GetAssemblyVersion(this.GetType()), GALRANIA.Common.ExportConnectorSettings.Instance.IsExpiring ? " - Trial mode" + (GALRANIA.Common.ExportConnectorSettings.Instance.IsExpired ? " (Expired)" : "") : GALRANIA.Common.ExportConnectorSettings.Instance.IsActivated ? "" : " - Demonstration mode");
        }

        /// <summary>
        /// The radio group is enabled only when edges are turned on. The crop fields are enabled
        /// for index 0 and the add fields for index 1.
        /// </summary>
        private void RefreshEdgeFields() {
            int edges = this.Edges;

            radEdges.Enabled = this.ChangeEdges;
            foreach (var item in new System.Windows.Forms.Control[] { txtCropLeftBorder, txtCropRightBorder }) {
                item.Enabled = ChangeEdges && edges == 0;
            }
            foreach (var item in new System.Windows.Forms.Control[] { txtAddLeftBorder, txtAddRightBorder }) {
                item.Enabled = ChangeEdges && edges == 1;
            }
            // The edge strips are hidden when edges are off. In Crop mode they are grey with the
            // crop image, and in Add mode they are white with the empty image. These are the
            // resting colours the Flash methods return to.
            foreach (var item in new PictureEdit[] { imgFrontLeftEdge, imgFrontRightEdge, imgBackLeftEdge, imgBackRightEdge }) {
                if (!ChangeEdges) item.Visible = false;
                else {
                    item.Visible = true;
                    item.BackColor = edges == 0 ? Color.Gainsboro : Color.White;
                    item.Image = edges == 0 ? Properties.Resources.CropEdge : Properties.Resources.Empty;
                }
            }
        }

        /// <summary>
        /// The crop-left field highlights the front's left strip together with the back's right
        /// strip. The crop-right, add-left and add-right methods below pair the strips the same
        /// way.
        /// </summary>
        private void FlashCropLeftEdge(bool flash) {
            m_Toggle = flash;
            imgFrontLeftEdge.BackColor = imgBackRightEdge.BackColor = flash ? Color.DarkGray : Color.Gainsboro;
        }

        private void FlashCropRightEdge(bool flash) {
            m_Toggle = flash;
            imgFrontRightEdge.BackColor = imgBackLeftEdge.BackColor = flash ? Color.DarkGray : Color.Gainsboro;
        }

        private void FlashAddLeftEdge(bool flash) {
            m_Toggle = flash;
            imgFrontLeftEdge.BackColor = imgBackRightEdge.BackColor = flash ? Color.DarkGray : Color.White;
        }

        private void FlashAddRightEdge(bool flash) {
            m_Toggle = flash;
            imgFrontRightEdge.BackColor = imgBackLeftEdge.BackColor = flash ? Color.DarkGray : Color.White;
        }

        /// <summary>
        /// Rebuilds the whole picture state from m_Sequence. All 20 images are cleared, sequence
        /// members get numbers by position, and every remaining segment gets the deleted image with
        /// its drop-down set to Always.
        /// </summary>
        private void RefreshSequence() {
            // Clear sequence
            for (int h = 1; h <= 10; h++) {
                m_ImageFront[(h - 1)].Image = null;
                m_ImageBack[(h - 1)].Image = null;
            }
            // Place numbers
            for (int h = 0; h < m_Sequence.Count; h++) m_Sequence[h].Image = m_Numbers[h];
            for (int h = 1; h <= 10; h++) {
                if (m_ImageFront[(h - 1)].Image == null) {
                    m_ImageFront[(h - 1)].Image = Properties.Resources.SegDeleted;
                    // Setting Always fires ListSelect for that segment. Because it is both missing
                    // and Always, no re-sequencing happens, so this cannot recurse.
                    m_DeleteFront[(h - 1)].SelectedIndex = 1;
                }
                if (m_ImageBack[(h - 1)].Image == null) {
                    m_ImageBack[(h - 1)].Image = Properties.Resources.SegDeleted;
                    m_DeleteBack[(h - 1)].SelectedIndex = 1;
                }
            }
        }

        /// <summary>
        /// Removing before adding turns a repeat click into a move to the end. For example, [front
        /// 1, back 1, back 2] plus front 1 gives [back 1, back 2, front 1], numbered 1–3.
        /// </summary>
        private void SequenceAppend(PictureEdit image) {
            if (m_Sequence.Contains(image)) m_Sequence.Remove(image);
            m_Sequence.Add(image);
            RefreshSequence();
        }

        /// <summary>
        /// Called by ListSelect: Always removes the segment, while No or If blank appends it.
        /// </summary>
        private void ReSequence(PictureEdit image, bool delete) {
            if (delete) SequenceRemove(image);
            else SequenceAppend(image);
        }

        /// <summary>
        /// Removes the segment if it is present, then renumbers. RefreshSequence marks the removed
        /// segment as deleted.
        /// </summary>
        private void SequenceRemove(PictureEdit image) {
            if (m_Sequence.Contains(image)) m_Sequence.Remove(image);
            RefreshSequence();
        }
    }
}
