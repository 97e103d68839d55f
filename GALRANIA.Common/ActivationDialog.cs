/*
 * A fixed-size DevExpress dialog whose OK handler copies the trimmed code into the shared
 * ExportConnectorSettings.Instance, saves it and then asks the server. The form closes with OK
 * only when that check passes; otherwise a message appears and the dialog stays open.
 * ExportConnectorSettings.CreateInstance must have run before OK is clicked, because the handler
 * reads Instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Kofax.Eclipse.Base;

namespace GALRANIA.Common {
	/// <summary>
	/// Takes an activation code, stores it and has the activation server confirm it for the host's
	/// serial number.
	/// </summary>
	public class ActivationDialog : XtraForm {
		private readonly LabelControl lblActivationCode = new LabelControl();
		private readonly TextEdit txtActivationCode = new TextEdit();
		private readonly SimpleButton btnOK = new SimpleButton();
		private readonly SimpleButton btnCancel = new SimpleButton();

		public string ActivationCode {
			// Trimmed so that stray spaces never reach the settings file or the server; the setter
			// stores the text unchanged.
			get => txtActivationCode.Text.Trim();
			set => txtActivationCode.Text = value;
		}

		public ActivationDialog(IApplication licenseData)
		{
			// The title with the serial number is also the caption of the refusal message.
			Text = "Activation - " + licenseData.SerialNumber;
			ClientSize = new Size(420, 80);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			IconOptions.ShowIcon = false;
			lblActivationCode.Text = "Activation &code:";
			lblActivationCode.Location = new Point(12, 15);
			txtActivationCode.Location = new Point(110, 12);
			txtActivationCode.Size = new Size(298, 20);
			btnOK.Text = "OK";
			btnOK.Location = new Point(252, 45);
			btnOK.Click += btnOK_Click;
			btnCancel.Text = "Cancel";
			btnCancel.Location = new Point(333, 45);
			// Cancel closes the form through DialogResult alone, while OK sets a result only after
			// a successful check.
			btnCancel.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { lblActivationCode, txtActivationCode, btnOK, btnCancel });
			AcceptButton = btnOK;
			CancelButton = btnCancel;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			var settings = ExportConnectorSettings.Instance;
			// The code is saved before the server check, so a refused code is still written to the
			// settings file.
			settings.ActivationCode = ActivationCode;
			settings.Save();
			if (settings.CheckActivated()) {
				DialogResult = DialogResult.OK;
			} else {
				XtraMessageBox.Show("The activation code was refused.", Text);
			}
		}
	}
}
