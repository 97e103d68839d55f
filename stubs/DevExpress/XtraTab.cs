// Stand-in for the DevExpress control suite: XtraTabControl and XtraTabPage on the WinForms TabControl.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab {
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize {
        XtraTabPage pending;

        // The designer may select a page before adding it; the choice is kept until the page arrives.
        public XtraTabPage SelectedTabPage {
            get => pending ?? SelectedTab as XtraTabPage;
            set { pending = value; ApplyPending(); }
        }

        void ApplyPending() {
            if (pending == null || !TabPages.Contains(pending)) return;
            SelectedTab = pending;
            pending = null;
        }

        protected override void OnControlAdded(ControlEventArgs e) {
            base.OnControlAdded(e);
            ApplyPending();
        }

        public void BeginInit() { }
        public void EndInit() => ApplyPending();
    }
}
