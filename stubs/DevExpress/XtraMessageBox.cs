// Stand-in for the DevExpress control suite: XtraMessageBox, a modal message box built as an XtraForm.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors {
    public static class XtraMessageBox {
        public static DialogResult Show(string text, string caption) =>
            Show(null, null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);

        /// <summary>
        /// This stub ignores lookAndFeel, whereas DevExpress's XtraMessageBox draws the box in the
        /// look and feel it is given.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            using (var box = new MessageBoxForm(text, caption, buttons, icon)) {
                if (owner == null) {
                    box.TopMost = true;
                    box.StartPosition = FormStartPosition.CenterScreen;
                    return box.ShowDialog();
                }
                box.StartPosition = FormStartPosition.CenterParent;
                return box.ShowDialog(owner);
            }
        }
    }

    sealed class MessageBoxForm : XtraForm {
        internal MessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = ShowIcon = false;

            int left = 12, bottom = 12;
            var image = IconOf(icon);
            if (image != null) {
                Controls.Add(new PictureBox { Image = image, Bounds = new Rectangle(12, 12, 32, 32), SizeMode = PictureBoxSizeMode.CenterImage });
                left = 56; bottom = 44;
            }
            var label = new LabelControl { AutoSize = false, UseMnemonic = false, Text = text ?? "", Location = new Point(left, 12) };
            var size = TextRenderer.MeasureText(label.Text.Length == 0 ? " " : label.Text, label.Font, new Size(440, 0), TextFormatFlags.WordBreak);
            label.Size = new Size(size.Width + 6, size.Height + 4);
            if (image != null && label.Height < 32) label.Top = 12 + (32 - label.Height) / 2;
            Controls.Add(label);
            bottom = Math.Max(bottom, label.Bottom);

            var defs = ButtonsOf(buttons);
            const int bw = 75, bh = 23, gap = 6;
            int row = defs.Length * (bw + gap) - gap;
            int width = Math.Max(Math.Max(label.Right + 12, row + 24), 180);
            ClientSize = new Size(width, bottom + 16 + bh + 12);
            int x = (width - row) / 2;
            foreach (var d in defs) {
                var b = new SimpleButton { Text = d.Item1, DialogResult = d.Item2, Bounds = new Rectangle(x, bottom + 16, bw, bh) };
                Controls.Add(b);
                if (AcceptButton == null) AcceptButton = b;
                if (d.Item2 == DialogResult.Cancel || d.Item2 == DialogResult.No || defs.Length == 1) CancelButton = b;
                x += bw + gap;
            }
        }

        static Tuple<string, DialogResult>[] ButtonsOf(MessageBoxButtons buttons) {
            string[] names;
            switch (buttons) {
                case MessageBoxButtons.OKCancel: names = new[] { "OK", "Cancel" }; break;
                case MessageBoxButtons.AbortRetryIgnore: names = new[] { "Abort", "Retry", "Ignore" }; break;
                case MessageBoxButtons.YesNoCancel: names = new[] { "Yes", "No", "Cancel" }; break;
                case MessageBoxButtons.YesNo: names = new[] { "Yes", "No" }; break;
                case MessageBoxButtons.RetryCancel: names = new[] { "Retry", "Cancel" }; break;
                default: names = new[] { "OK" }; break;
            }
            return names.Select(n => Tuple.Create(n, (DialogResult)Enum.Parse(typeof(DialogResult), n))).ToArray();
        }

        static Image IconOf(MessageBoxIcon icon) {
            switch (icon) {
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
                default: return null;
            }
        }
    }
}
