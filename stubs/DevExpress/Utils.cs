// Stand-in for the DevExpress control suite: appearance, tooltip and look-and-feel helpers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils {
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class TextOptions {
        HorzAlignment h;
        internal Action Changed;
        public HorzAlignment HAlignment { get => h; set { h = value; Changed?.Invoke(); } }
        internal HorizontalAlignment Horizontal =>
            h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
    }

    public class AppearanceOptions {
        bool back, fore, text;
        internal Action Changed;
        public bool UseBackColor { get => back; set { back = value; Changed?.Invoke(); } }
        public bool UseForeColor { get => fore; set { fore = value; Changed?.Invoke(); } }
        public bool UseTextOptions { get => text; set { text = value; Changed?.Invoke(); } }
    }

    // Colours and text options; owners listen to Changed to apply them.
    public class AppearanceObject {
        Color back, fore;
        internal Action Changed;
        public AppearanceObject() { Options.Changed = TextOptions.Changed = () => Changed?.Invoke(); }
        public Color BackColor { get => back; set { back = value; Changed?.Invoke(); } }
        public Color ForeColor { get => fore; set { fore = value; Changed?.Invoke(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class ToolTipItem {
        public string Text { get; set; } = "";
    }

    public class SuperToolTip {
        public Collection<ToolTipItem> Items { get; } = new Collection<ToolTipItem>();
        /// <summary>
        /// A tip shows as plain text with its items joined by line breaks; DevExpress draws a
        /// SuperToolTip's items with their own formatting.
        /// </summary>
        internal string GetText() => string.Join(Environment.NewLine, Items.Select(i => i.Text));
    }

    // Shows SuperToolTips through a WinForms ToolTip.
    public class ToolTipController : Component {
        static ToolTipController shared;
        internal static ToolTipController Shared => shared ?? (shared = new ToolTipController());

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public ToolTip ToolTip { get; } = new ToolTip();
        public int AutoPopDelay { get => ToolTip.AutoPopDelay; set => ToolTip.AutoPopDelay = value; }
        // Held only: a WinForms ToolTip cannot be hovered.
        public bool KeepWhileHovered { get; set; }

        internal void SetSuperTip(Control control, SuperToolTip tip) => ToolTip.SetToolTip(control, tip?.GetText());

        protected override void Dispose(bool disposing) {
            if (disposing) ToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.LookAndFeel {
    public class UserLookAndFeel {
        /// <summary>
        /// The default look and feel carries no skin here, unlike DevExpress, where it sets the
        /// skin its controls use.
        /// </summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}
