/*
 * Lists the split TIFF images in a folder and previews the focused one. Each row shows either the
 * number on the first line of a ".tif.txt" file or the byte size of the TIFF beside it. Load fills
 * the list, focusing a row loads that TIFF into both preview boxes, and the radio group picks
 * which box is visible. In content mode, rows at or below the spin-edit blank level are shaded
 * red, and editing the level repaints the list. The bitmap both boxes share is disposed before
 * each new load and on closing.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

namespace CB_FoldedFormSplitter_3._3.Dialogs
{
    public class BlankSizeDialog : XtraForm
    {
        #region Variables Declaration

        internal string m_ImageFolder;
        /// <summary>
        /// Picks the value the list column shows and turns the red shading off when true.
        /// </summary>
        internal bool m_DeleteBySize;
        internal int m_BlankLevel;

        private System.ComponentModel.IContainer components;
        private PictureBox imgScroll;
        private DevExpress.XtraTreeList.TreeList lstImage;
        private ListBoxControl lblBorder;
        private SimpleButton btnClose;
        private RadioGroup radImage;
        private LabelControl lblImage;
        private Panel panelScrollBars;
        private PictureBox imgFit;
        private TreeListColumn colImageContent;
        private LabelControl lblBlankLevel;
        private SpinEdit txtBlankLevel;

        #endregion

        #region Constructor

        public BlankSizeDialog(string imageFolder, bool deleteBySize, int blankLevel)
        {
            InitializeComponent();

            // Stretches the border from the spin-edit top to the list bottom, then lays both
            // preview boxes 1 px inside it on the same spot, so only the visible one shows.
            lblBorder.Height = lstImage.Bottom - txtBlankLevel.Top;
            panelScrollBars.Left = lblBorder.Left + 1;
            panelScrollBars.Top = lblBorder.Top + 1;
            panelScrollBars.Width = lblBorder.Width - 2;
            panelScrollBars.Height = lblBorder.Height - 2;
            panelScrollBars.Visible = false;

            imgFit.Left = lblBorder.Left + 1;
            imgFit.Top = lblBorder.Top + 1;
            imgFit.Width = lblBorder.Width - 2;
            imgFit.Height = lblBorder.Height - 2;
            imgFit.BackgroundImageLayout = ImageLayout.Zoom;

            m_ImageFolder = imageFolder;
            m_DeleteBySize = deleteBySize;
            m_BlankLevel = blankLevel;

            txtBlankLevel.Text = m_BlankLevel.ToString();
        }

        #endregion

        #region Form Events 

        private void BlankSizeDialog_Load(object sender, EventArgs e)
        {

            this.MinimumSize = this.Size;

            // Each "x.tif.txt" is expected to sit beside its "x.tif"; the TIFF must exist, since
            // its length is read even in content mode.
            foreach (string txtFileName in Directory.GetFiles(m_ImageFolder, "*.tif.txt"))
            {
                string imgContent;
                string imgSize;
                string tifFileName;
                
                using (StreamReader sr = new StreamReader(txtFileName))
                {
                    // Right-aligns in 10 characters with group separators and no decimals, e.g.
                    // 12345.6 becomes "    12,346".
                    imgContent = String.Format("{0,10:#,0}", Convert.ToDouble(sr.ReadLine()));
                }

                // Drops the 4-character ".txt" ending, e.g. "a.tif.txt" gives "a.tif".
                tifFileName = txtFileName.Substring(0, txtFileName.Length - 4);
                imgSize = String.Format("{0,15:#,0}", new FileInfo(tifFileName).Length);

                // The column sorts ascending on this text; the left padding puts shorter numbers
                // ahead of longer ones.
                TreeListNode node = lstImage.AppendNode(new object[]
                {
                    m_DeleteBySize ? imgSize : imgContent,
                }, -1);

                // The focus handler reads this path to load the preview.
                node.Tag = tifFileName;
            }

            if (0 < lstImage.Nodes.Count)
            {
                // Clearing focus first makes the change event fire even if the first row already
                // had focus, so its preview loads.
                lstImage.FocusedNode = null;
                lstImage.FocusedNode = lstImage.Nodes[0];
            }
            else
            {
                XtraMessageBox.Show("No image has been split.", this.Text);
            }

            // Same trick: going through -1 forces the change event so the fit view is applied.
            radImage.SelectedIndex = -1;            
            radImage.SelectedIndex = 0;
        } 

        // prevent "object sharing" problem
        private void BlankSizeDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ClearImage();
        }

        /// <summary>
        /// Disposes the bitmap held by imgFit, which imgScroll.Image also points to.
        /// </summary>
        private void ClearImage()
        {
            if (imgFit.BackgroundImage != null)
            {
                imgFit.BackgroundImage.Dispose();
                imgFit.BackgroundImage = null;
            }
        }

        private void lstImage_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Detached first so imgScroll never keeps a reference to the bitmap ClearImage
            // disposes.
            imgScroll.BackgroundImage = null;
            imgScroll.Image = null;

            if (null != lstImage.FocusedNode)
            {
                String imgFileName = (String)lstImage.FocusedNode.Tag;

                if (!String.IsNullOrEmpty(imgFileName))
                {
                    // prevent "object sharing" problem
                    ClearImage();

                    // One bitmap is shared by both boxes; ClearImage frees it on the next focus
                    // change or on close.
                    imgFit.BackgroundImage = imgScroll.Image = new GALRANIA.Common.Tiff(imgFileName).Bitmap;
                }
            }
        }

        private void radImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1, set briefly during load, matches neither case and leaves visibility alone.
            switch (radImage.SelectedIndex)
            {
                case 0:     // Fit to window

                    imgFit.Visible = true;
                    panelScrollBars.Visible = false;

                    break;

                case 1:     // 100%

                    panelScrollBars.Visible = true;
                    imgFit.Visible = false;

                    break;
            }
        }

        private void BlankSizeDialog_SizeChanged(object sender, EventArgs e)
        {
            imgScroll.Width = panelScrollBars.Width;
            imgScroll.Height = panelScrollBars.Height;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shades a row when level &gt;= its number, e.g. level 100 and cell "        85". A failed
        /// parse leaves the unparsed values at 0, so a level of 0 or more shades the row.
        /// </summary>
        private void lstImage_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            if (!m_DeleteBySize)
            {
                int blankLevel = 0;
                int imageContent = 0;

                try
                {
                    blankLevel = Convert.ToInt32(txtBlankLevel.Text);
                    imageContent = Int32.Parse(e.Node[0].ToString(), NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
                catch (OverflowException) { }

                if (blankLevel >= imageContent)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 128, 128);
                }
            }
        }

        private void txtBlankLevel_EditValueChanged(object sender, EventArgs e)
        {
            // Repainting reruns NodeCellStyle for each row against the new level.
            lstImage.Invalidate();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Close button is both AcceptButton and CancelButton, so Enter and Esc both close the
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.imgScroll = new PictureBox();
            this.lstImage = new DevExpress.XtraTreeList.TreeList();
            this.colImageContent = new TreeListColumn();
            this.lblBorder = new ListBoxControl();
            this.btnClose = new SimpleButton();
            this.radImage = new RadioGroup();
            this.lblImage = new LabelControl();
            this.panelScrollBars = new Panel();
            this.imgFit = new PictureBox();
            this.lblBlankLevel = new LabelControl();
            this.txtBlankLevel = new SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.imgScroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radImage.Properties)).BeginInit();
            this.panelScrollBars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlankLevel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imgScroll
            // 
            this.imgScroll.Location = new Point(0, 0);
            this.imgScroll.Name = "imgScroll";
            this.imgScroll.Size = new Size(167, 89);
            this.imgScroll.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imgScroll.TabIndex = 2;
            this.imgScroll.TabStop = false;
            // 
            // lstImage
            // 
            this.lstImage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lstImage.Columns.AddRange(new TreeListColumn[] { this.colImageContent });
            this.lstImage.Location = new Point(12, 39);
            this.lstImage.Name = "lstImage";
            this.lstImage.OptionsBehavior.Editable = false;
            this.lstImage.OptionsView.ShowIndicator = false;
            this.lstImage.OptionsView.ShowRoot = false;
            this.lstImage.Size = new Size(125, 268);
            this.lstImage.TabIndex = 2;
            this.lstImage.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.lstImage_NodeCellStyle);
            this.lstImage.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.lstImage_FocusedNodeChanged);
            // 
            // colImageContent
            // 
            this.colImageContent.AppearanceCell.Options.UseTextOptions = true;
            this.colImageContent.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.colImageContent.AppearanceHeader.Options.UseTextOptions = true;
            this.colImageContent.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.colImageContent.Caption = "Image Content";
            this.colImageContent.FieldName = "Image Content";
            this.colImageContent.Name = "colImageContent";
            this.colImageContent.SortOrder = SortOrder.Ascending;
            this.colImageContent.Visible = true;
            this.colImageContent.VisibleIndex = 0;
            this.colImageContent.Width = 90;
            // 
            // lblBorder
            // 
            this.lblBorder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblBorder.Location = new Point(152, 13);
            this.lblBorder.Name = "lblBorder";
            this.lblBorder.Size = new Size(336, 96);
            this.lblBorder.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(500, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(113, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // radImage
            // 
            this.radImage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radImage.Location = new Point(514, 85);
            this.radImage.Name = "radImage";
            this.radImage.Properties.Appearance.BackColor = Color.Transparent;
            this.radImage.Properties.Appearance.Options.UseBackColor = true;
            this.radImage.Properties.BorderStyle = BorderStyles.NoBorder;
            this.radImage.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Fit to Window"),
                new RadioGroupItem(null, "100 %")});
            this.radImage.Size = new Size(99, 61);
            this.radImage.TabIndex = 7;
            this.radImage.SelectedIndexChanged += new EventHandler(this.radImages_SelectedIndexChanged);
            // 
            // lblImage
            // 
            this.lblImage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblImage.Location = new Point(500, 69);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new Size(34, 13);
            this.lblImage.TabIndex = 6;
            this.lblImage.Text = "Image:";
            // 
            // panelScrollBars
            // 
            this.panelScrollBars.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelScrollBars.AutoScroll = true;
            this.panelScrollBars.Controls.Add(this.imgScroll);
            this.panelScrollBars.Location = new Point(152, 187);
            this.panelScrollBars.Name = "panelScrollBars";
            this.panelScrollBars.Size = new Size(180, 120);
            this.panelScrollBars.TabIndex = 4;
            // 
            // imgFit
            // 
            this.imgFit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.imgFit.Location = new Point(338, 187);
            this.imgFit.Name = "imgFit";
            this.imgFit.Size = new Size(180, 120);
            this.imgFit.SizeMode = PictureBoxSizeMode.Zoom;
            this.imgFit.TabIndex = 3;
            this.imgFit.TabStop = false;
            // 
            // lblBlankLevel
            // 
            this.lblBlankLevel.Location = new Point(12, 16);
            this.lblBlankLevel.Name = "lblBlankLevel";
            this.lblBlankLevel.Size = new Size(54, 13);
            this.lblBlankLevel.TabIndex = 0;
            this.lblBlankLevel.Text = "Blank level:";
            // 
            // txtBlankLevel
            // 
            this.txtBlankLevel.EditValue = new decimal(1);
            this.txtBlankLevel.Location = new Point(87, 13);
            this.txtBlankLevel.Name = "txtBlankLevel";
            this.txtBlankLevel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtBlankLevel.Properties.Mask.EditMask = "###0";
            this.txtBlankLevel.Properties.MaxValue = new decimal(9999);
            this.txtBlankLevel.Properties.MinValue = new decimal(1);
            this.txtBlankLevel.Size = new Size(50, 20);
            this.txtBlankLevel.TabIndex = 8;
            this.txtBlankLevel.EditValueChanged += new EventHandler(this.txtBlankLevel_EditValueChanged);
            // 
            // BlankSizeDialog
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(632, 326);
            this.Controls.Add(this.txtBlankLevel);
            this.Controls.Add(this.lblBlankLevel);
            this.Controls.Add(this.imgFit);
            this.Controls.Add(this.panelScrollBars);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.radImage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lstImage);
            this.Controls.Add(this.lblBorder);
            this.IconOptions.ShowIcon = false;
            this.MinimizeBox = false;
            this.Name = "BlankSizeDialog";
            this.Text = "Blank Image Content";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.BlankSizeDialog_FormClosing);
            this.Load += new EventHandler(this.BlankSizeDialog_Load);
            this.SizeChanged += new EventHandler(this.BlankSizeDialog_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.imgScroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radImage.Properties)).EndInit();
            this.panelScrollBars.ResumeLayout(false);
            this.panelScrollBars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlankLevel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
