// Stand-in for the maker's activation dialog (LicensingTool), which can't be had here. Like the
// licensing stand-in it refuses every key; "Abbrechen" ends it with DialogResult.Cancel.
using valreza.Licensing;
using System.Drawing;
using System.Windows.Forms;

namespace LicensingTool
{
    public class LicenseActivationFrm : Form
    {
        private readonly TextBox txtLicenseKey = new TextBox();
        private readonly Label lbMessage = new Label();
        private readonly Button btnActivate = new Button();
        private readonly Button btnCancel = new Button();

        public LicenseActivationFrm(LicenseInitializationSettings settings)
        {
            Text = "Aktivierung " + settings.ProductName + " " + settings.MajorVersion + "." + settings.MinorVersion;
            ClientSize = new Size(400, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;

            Label lbLicenseKey = new Label { Text = "Lizenzschlüssel", Location = new Point(12, 15), AutoSize = true };
            txtLicenseKey.SetBounds(110, 12, 278, 20);
            lbMessage.SetBounds(12, 45, 376, 35);
            lbMessage.ForeColor = Color.Red;
            btnActivate.Text = "Aktivieren";
            btnActivate.SetBounds(212, 95, 85, 23);
            btnActivate.Click += (sender, e) => lbMessage.Text = "Der Lizenzschlüssel \"" + txtLicenseKey.Text + "\" wurde vom Lizenzserver abgelehnt.";
            btnCancel.Text = "Abbrechen";
            btnCancel.SetBounds(303, 95, 85, 23);
            btnCancel.DialogResult = DialogResult.Cancel;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lbLicenseKey, txtLicenseKey, lbMessage, btnActivate, btnCancel });
        }
    }
}
