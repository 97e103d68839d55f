// Stand-in for the DevExpress control suite: editor settings ("Properties") and their helper types.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask {
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple, Custom }

    public class MaskProperties {
        string mask = "";
        MaskType type;
        internal Action Changed;
        public string EditMask { get => mask; set { mask = value ?? ""; Changed?.Invoke(); } }
        public MaskType MaskType { get => type; set { type = value; Changed?.Invoke(); } }
        // Digit places after the '.', e.g. "###.##" gives 2 and "###0" gives 0.
        internal int Decimals {
            // Standard format masks such as "n2" or "f2" contain no '.', so they give 0 here,
            // although DevExpress reads two decimal places from them.
            get { int i = mask.IndexOf('.'); return i < 0 ? 0 : mask.Skip(i + 1).Count(c => c == '#' || c == '0'); }
        }
    }
}

namespace DevExpress.XtraEditors.Controls {
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, SpinUp, SpinDown, Close, OK, Delete }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton {
        public EditorButton() : this(ButtonPredefines.Combo) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton> {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class RadioGroupItem {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem> {
        internal Action Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, RadioGroupItem item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    // Live view of the inner ComboBox's items, so items added at any time show at once.
    public class ComboBoxItemCollection : IEnumerable {
        /// <summary>
        /// Items can only be added and listed here, unlike the DevExpress collection, which can
        /// also count, index, remove and clear them.
        /// </summary>
        readonly ComboBox combo;
        internal ComboBoxItemCollection(ComboBox combo) { this.combo = combo; }
        public int Add(object item) => combo.Items.Add(item);
        public void AddRange(object[] items) => combo.Items.AddRange(items);
        public IEnumerator GetEnumerator() => combo.Items.GetEnumerator();
    }
}

namespace DevExpress.XtraEditors.Repository {
    // Base of every editor's Properties; changes reach the owner through Changed, deferred while initializing.
    public class RepositoryItem : ISupportInitialize {
        bool init;
        BorderStyles border;
        internal Action Changed;
        public RepositoryItem() { Appearance.Changed = Notify; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get => border; set { border = value; Notify(); } }
        public bool AllowFocused { get; set; } = true;
        public void BeginInit() => init = true;
        public void EndInit() { init = false; Notify(); }
        internal void Notify() { if (!init) Changed?.Invoke(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem {
        TextEditStyles style;
        public RepositoryItemTextEdit() { Mask.Changed = Notify; }
        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// Buttons are only stored and no editor here draws them, whereas DevExpress editors show a
        /// button for each entry.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; Notify(); } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemTextEdit {
        decimal min, max;
        // Both 0 means no limits.
        public decimal MinValue { get => min; set { min = value; Notify(); } }
        public decimal MaxValue { get => max; set { max = value; Notify(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit {
        bool sorted;
        int rows = 7;
        internal RepositoryItemComboBox(ComboBox owner) { Items = new ComboBoxItemCollection(owner); }
        public ComboBoxItemCollection Items { get; }
        public bool Sorted { get => sorted; set { sorted = value; Notify(); } }
        public int DropDownRows { get => rows; set { rows = value; Notify(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem {
        readonly Control owner;
        internal RepositoryItemCheckEdit(Control owner) { this.owner = owner; }
        public string Caption { get => owner.Text; set => owner.Text = value; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem {
        public RepositoryItemRadioGroup() { Items.Changed = Notify; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemPictureEdit : RepositoryItem { }
}
