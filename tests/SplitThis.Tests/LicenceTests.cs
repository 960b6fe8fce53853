/*
 * Checks that Init, when the licence is refused, brings up the licence activation form and that
 * cancelling it disposes the main form; a 100 ms timer finds the visible activation form and
 * clicks its cancel button.
 */
using LicensingTool;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SplitThis.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void InitWithRefusedLicenceOpensActivationAndCancelClosesForm()
        {
            bool activationShown = false;
            using (Timer timer = new Timer { Interval = 100 })
            using (frmBarcodeRecognizer form = new frmBarcodeRecognizer())
            {
                // A Forms timer ticks only while messages are pumped, so this handler can run
                // during Init only if Init pumps messages, as a modal dialog does.
                timer.Tick += (sender, e) =>
                {
                    LicenseActivationFrm activation = Application.OpenForms.OfType<LicenseActivationFrm>().FirstOrDefault(f => f.Visible);
                    if (activation == null)
                        return;
                    timer.Stop();
                    activationShown = true;
                    ((Button)activation.CancelButton).PerformClick();
                };
                timer.Start();

                form.Init();

                Assert.True(activationShown);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
