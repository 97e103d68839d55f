// Stand-in for the DevExpress control suite: a flat TreeList shown as a details ListView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes {
    public class TreeListNode {
        readonly object[] data;
        internal readonly ListViewItem Row;

        internal TreeListNode(object[] data) {
            this.data = data;
            Row = new ListViewItem { Tag = this, UseItemStyleForSubItems = false };
        }

        public object Tag { get; set; }

        // The cell value of the column with that index.
        public object this[int columnIndex] => columnIndex >= 0 && columnIndex < data.Length ? data[columnIndex] : null;

        internal void FillItem(int columns) {
            int n = Math.Max(1, columns);
            while (Row.SubItems.Count < n) Row.SubItems.Add("");
            for (int i = 0; i < n; i++) Row.SubItems[i].Text = this[i]?.ToString() ?? "";
        }
    }

    // Nodes in the order they were appended.
    public class TreeListNodes : IEnumerable<TreeListNode> {
        /// <summary>
        /// Nodes can only be added through AppendNode, and nothing here removes or clears them,
        /// unlike the DevExpress TreeListNodes.
        /// </summary>
        readonly List<TreeListNode> list;
        internal TreeListNodes(List<TreeListNode> list) { this.list = list; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        public IEnumerator<TreeListNode> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Columns {
    public class TreeListColumn : ColumnHeader {
        SortOrder sort;

        public TreeListColumn() { AppearanceCell.Changed = AppearanceHeader.Changed = ApplyAlignment; }

        public string Caption { get => Text; set => Text = value; }
        public string FieldName { get; set; } = "";
        /// <summary>
        /// Visible and VisibleIndex are only stored, so every column stays shown; DevExpress hides
        /// a column whose Visible is false and orders the rest by VisibleIndex.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        // Rows are shown sorted by this column's values.
        public SortOrder SortOrder {
            get => sort;
            set { sort = value; (ListView as TreeList)?.Resort(); }
        }

        // The header uses TextAlign; cells are owner-drawn with CellAlignment.
        void ApplyAlignment() {
            TextAlign = AppearanceHeader.Options.UseTextOptions ? AppearanceHeader.TextOptions.Horizontal : HorizontalAlignment.Left;
            (ListView as TreeList)?.Invalidate();
        }

        internal HorizontalAlignment CellAlignment =>
            AppearanceCell.Options.UseTextOptions ? AppearanceCell.TextOptions.Horizontal : HorizontalAlignment.Left;
    }
}

namespace DevExpress.XtraTreeList {
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }

    public class GetCustomNodeCellStyleEventArgs : EventArgs {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    /// <summary>
    /// Editable and the view options are only stored: rows are never edited in place and no
    /// indicator column or root lines are drawn, whereas a DevExpress TreeList applies them.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }
    public class TreeListOptionsView { public bool ShowIndicator { get; set; } = true; public bool ShowRoot { get; set; } = true; }

    public class TreeList : ListView, ISupportInitialize {
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        TreeListNode focused;
        bool selecting, styling;
        int restyles;

        public TreeList() {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
            MultiSelect = false;
            HeaderStyle = ColumnHeaderStyle.Nonclickable;
            OwnerDraw = true;
            Nodes = new TreeListNodes(nodes);
        }

        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;

        // The list is flat: parentNodeId is accepted but every node is a row of its own.
        public TreeListNode AppendNode(object nodeData, int parentNodeId) {
            var node = new TreeListNode(nodeData as object[] ?? new[] { nodeData });
            nodes.Add(node);
            node.FillItem(Columns.Count);
            var sort = SortColumn;
            int at = Items.Count;
            if (sort != null) while (at > 0 && Compare((TreeListNode)Items[at - 1].Tag, node, sort) > 0) at--;
            Items.Insert(at, node.Row);
            Restyle(new[] { node });
            return node;
        }

        public TreeListNode FocusedNode {
            get => focused;
            set {
                if (value == focused) return;
                var old = focused;
                focused = value;
                selecting = true;
                try {
                    foreach (ListViewItem item in Items) item.Selected = item.Tag == value;
                    if (value != null && value.Row.ListView == this) {
                        value.Row.Focused = true;
                        if (IsHandleCreated) value.Row.EnsureVisible();
                    }
                }
                finally { selecting = false; }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        // A user click selects a row; that row becomes the focused node.
        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);
            if (!selecting && SelectedItems.Count > 0 && SelectedItems[0].Tag is TreeListNode node) FocusedNode = node;
        }

        // Repainting asks NodeCellStyle again for every cell (Mono skips OnInvalidated without a handle, hence the new Invalidate).
        public new void Invalidate() {
            int before = restyles;
            base.Invalidate();
            if (before == restyles) RestyleAll();
        }

        protected override void OnInvalidated(InvalidateEventArgs e) {
            base.OnInvalidated(e);
            RestyleAll();
        }

        protected override void OnHandleCreated(EventArgs e) {
            base.OnHandleCreated(e);
            RestyleAll();
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e) {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e) {
            if (View != View.Details) e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        // Cells are painted with the colours NodeCellStyle gave and their column's alignment.
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e) {
            base.OnDrawSubItem(e);
            bool selected = e.Item.Selected, active = selected && Focused;
            var back = active ? SystemColors.Highlight : selected ? SystemColors.ControlDark : e.SubItem.BackColor;
            var fore = active || selected ? SystemColors.HighlightText : e.SubItem.ForeColor;
            using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, e.Bounds);
            var align = (Columns[e.ColumnIndex] as TreeListColumn)?.CellAlignment ?? Columns[e.ColumnIndex].TextAlign;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix
                | (align == HorizontalAlignment.Right ? TextFormatFlags.Right : align == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            var r = Rectangle.Inflate(e.Bounds, -3, 0);
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, Font, r, fore, flags);
        }

        void RestyleAll() => Restyle(nodes);

        void Restyle(IEnumerable<TreeListNode> list) {
            if (styling) return;
            styling = true;
            restyles++;
            bool changed = false;
            try {
                foreach (var node in list) {
                    for (int i = 0; i < Columns.Count && i < node.Row.SubItems.Count; i++) {
                        var a = new AppearanceObject { BackColor = SystemColors.Window, ForeColor = SystemColors.WindowText };
                        NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(node, Columns[i] as TreeListColumn, a));
                        var cell = node.Row.SubItems[i];
                        // Only the back and fore colours from NodeCellStyle are kept; a DevExpress
                        // TreeList also applies that appearance's font.
                        if (cell.BackColor != a.BackColor) { cell.BackColor = a.BackColor; changed = true; }
                        if (cell.ForeColor != a.ForeColor) { cell.ForeColor = a.ForeColor; changed = true; }
                    }
                }
                // Repaint the rows (and the inner item area) when a colour changed.
                if (changed && IsHandleCreated) base.Invalidate(true);
            }
            finally { styling = false; }
        }

        TreeListColumn SortColumn => Columns.OfType<TreeListColumn>().FirstOrDefault(c => c.SortOrder != SortOrder.None);

        // Numbers compare numerically, anything else by ordinal text.
        static int Compare(TreeListNode a, TreeListNode b, TreeListColumn c) {
            object x = a[c.Index], y = b[c.Index];
            int r = IsNumber(x) && IsNumber(y) ? Convert.ToDouble(x).CompareTo(Convert.ToDouble(y)) : string.CompareOrdinal(x?.ToString(), y?.ToString());
            return c.SortOrder == SortOrder.Descending ? -r : r;
        }

        static bool IsNumber(object o) => o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint
            || o is long || o is ulong || o is float || o is double || o is decimal;

        internal void Resort() {
            var sort = SortColumn;
            if (sort == null || Items.Count < 2) return;
            var order = nodes.OrderBy(n => n, Comparer<TreeListNode>.Create((a, b) => Compare(a, b, sort))).ToArray();
            if (order.Select(n => n.Row).SequenceEqual(Items.Cast<ListViewItem>())) return;
            selecting = true;
            try {
                BeginUpdate();
                Items.Clear();
                foreach (var n in order) Items.Add(n.Row);
                if (focused != null) { focused.Row.Selected = true; focused.Row.Focused = true; }
                EndUpdate();
            }
            finally { selecting = false; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
