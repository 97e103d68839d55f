using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace GALRANIA.Common {
	/// <summary>A Yes/No question with no owner window that stays on top of all windows.</summary>
	public static class SupraMessageBox {
		public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption)
		{
			return XtraMessageBox.Show(lookAndFeel, null, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}
	}
}
