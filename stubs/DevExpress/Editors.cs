// Stand-in for the DevExpress control suite: the XtraEditors controls, each built on a WinForms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
    /// <summary>
    /// The form is a plain WinForms form here, drawn without the DevExpress skins an XtraForm
    /// paints with, and IconOptions covers only ShowIcon.
    /// </summary>
    public class XtraForm : Form {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
    }

    public class FormIconOptions {
        readonly Form form;
        internal FormIconOptions(Form form) { this.form = form; }
        public bool ShowIcon { get => form.ShowIcon; set => form.ShowIcon = value; }
    }

    public class LabelControl : Label {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button { }

    public class ListBoxControl : ListBox, ISupportInitialize {
        public ListBoxControl() { IntegralHeight = false; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TextEdit : TextBox {
        public TextEdit() { Properties.Changed = ApplyProperties; }
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        // A numeric mask lets only digits (and a decimal separator when the mask has decimals) be typed.
        protected override void OnKeyPress(KeyPressEventArgs e) {
            var m = Properties.Mask;
            // Only a numeric mask is enforced, and only on typed keys, not on pasted or assigned
            // text; DevExpress also enforces DateTime, RegEx and Simple masks and checks text
            // however it enters the editor.
            if (m.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && !(m.Decimals > 0 && e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        void ApplyProperties() => TextAlign = Properties.Appearance.TextOptions.Horizontal;
    }

    // Decimal editor on a NumericUpDown; decimals come from the mask, limits from MinValue/MaxValue.
    public class SpinEdit : NumericUpDown {
        /// <summary>
        /// With no limits set, the value is still held within plus or minus this amount, because a
        /// NumericUpDown needs bounds; a DevExpress SpinEdit with MinValue and MaxValue both 0 has
        /// no such cap.
        /// </summary>
        const decimal Wide = 999999999999m;
        bool updating;

        public SpinEdit() {
            Minimum = -Wide;
            Maximum = Wide;
            Properties.Changed = ApplyProperties;
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public event EventHandler EditValueChanged;

        public new decimal Value {
            get => base.Value;
            set { UserEdit = false; base.Value = Math.Min(Math.Max(value, Minimum), Maximum); }
        }

        public object EditValue {
            get => Value;
            set => Value = value == null ? 0m : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
        }

        public override string Text {
            get => base.Text;
            set {
                if (updating || value == null) { base.Text = value; return; }
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.CurrentCulture, out var d)
                    || decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) {
                    Value = d;
                    UpdateEditText();
                }
                else base.Text = value;
            }
        }

        protected override void UpdateEditText() {
            updating = true;
            try { base.UpdateEditText(); } finally { updating = false; }
        }

        // The text is brought up to date before listeners run, so Text matches Value in EditValueChanged.
        protected override void OnValueChanged(EventArgs e) {
            UpdateEditText();
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        // Limits apply only when set; an upper limit below the lower one is ignored, so set order never loses a value.
        void ApplyProperties() {
            var p = Properties;
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            decimal lo = limited ? p.MinValue : -Wide, hi = limited && p.MaxValue >= p.MinValue ? p.MaxValue : Wide;
            UserEdit = false;
            if (DecimalPlaces != p.Mask.Decimals) DecimalPlaces = p.Mask.Decimals;
            if (lo > Maximum) { Maximum = hi; Minimum = lo; } else { Minimum = lo; Maximum = hi; }
        }
    }

    public class ComboBoxEdit : ComboBox {
        public ComboBoxEdit() {
            Properties = new RepositoryItemComboBox(this);
            Properties.Changed = ApplyProperties;
            DropDownStyle = ComboBoxStyle.DropDown;
        }

        public RepositoryItemComboBox Properties { get; }

        // An index outside the items selects nothing.
        public override int SelectedIndex {
            get => base.SelectedIndex;
            set => base.SelectedIndex = value >= -1 && value < Items.Count ? value : -1;
        }

        // Text that matches no item clears the selection, as a typed value would.
        public override string Text {
            get => base.Text;
            set {
                if (DropDownStyle != ComboBoxStyle.DropDownList && SelectedIndex >= 0 && FindStringExact(value ?? "") < 0) SelectedIndex = -1;
                base.Text = value;
            }
        }

        void ApplyProperties() {
            var style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (DropDownStyle != style) DropDownStyle = style;
            if (Sorted != Properties.Sorted) Sorted = Properties.Sorted;
            MaxDropDownItems = Math.Min(100, Math.Max(1, Properties.DropDownRows));
        }
    }

    public class CheckEdit : CheckBox {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }
        public RepositoryItemCheckEdit Properties { get; }
    }

    // Radio buttons stacked vertically; SelectedIndex -1 means none is checked.
    public class RadioGroup : Panel {
        readonly List<RadioGroupItem> built = new List<RadioGroupItem>();
        int index = -1;
        bool syncing;

        public RadioGroup() {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Properties.Changed = ApplyProperties;
            ApplyProperties();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex {
            get => index;
            set {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == index) return;
                index = value;
                SyncChecks();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void SyncChecks() {
            syncing = true;
            try { for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == index; }
            finally { syncing = false; }
        }

        void ApplyProperties() {
            var p = Properties;
            BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            if (p.Appearance.Options.UseBackColor) BackColor = p.Appearance.BackColor;
            if (built.SequenceEqual(p.Items)) return;
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();
            built.Clear();
            foreach (var item in p.Items) {
                int i = built.Count;
                var rb = new RadioButton { Text = item.Description, BackColor = Color.Transparent, TabStop = i == 0 };
                rb.CheckedChanged += (s, e) => { if (!syncing && rb.Checked) SelectedIndex = i; };
                Controls.Add(rb);
                built.Add(item);
            }
            ResumeLayout();
            if (index >= built.Count) SelectedIndex = -1; else SyncChecks();
        }

        protected override void OnLayout(LayoutEventArgs e) {
            base.OnLayout(e);
            int n = Controls.Count, h = n == 0 ? 0 : ClientSize.Height / n;
            for (int i = 0; i < n; i++) Controls[i].SetBounds(4, i * h, Math.Max(0, ClientSize.Width - 4), h);
        }
    }

    // An image box (zoomed to fit) that can show a SuperToolTip through its ToolTipController.
    public class PictureEdit : PictureBox {
        SuperToolTip superTip;
        ToolTipController controller;

        public PictureEdit() {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // The image is always zoomed here and there is no size mode setting, whereas a
            // DevExpress PictureEdit chooses its sizing through Properties.SizeMode.
            SizeMode = PictureBoxSizeMode.Zoom;
            Properties.Changed = ApplyProperties;
            ApplyProperties();
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object EditValue { get => Image; set => Image = value as Image; }

        public SuperToolTip SuperTip { get => superTip; set { superTip = value; UpdateTip(); } }

        public ToolTipController ToolTipController {
            get => controller;
            set {
                if (controller == value) return;
                if (superTip != null) (controller ?? ToolTipController.Shared).SetSuperTip(this, null);
                controller = value;
                UpdateTip();
            }
        }

        void UpdateTip() {
            if (superTip != null || controller != null) (controller ?? ToolTipController.Shared).SetSuperTip(this, superTip);
        }

        void ApplyProperties() {
            BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            if (Properties.Appearance.Options.UseBackColor) BackColor = Properties.Appearance.BackColor;
        }
    }
}
