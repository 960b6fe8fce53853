/*
 * Hosts a barcode splitting control next to two directory viewers and runs the licensing flow that
 * decides what the user may use. The constructor builds the controls, but Init must be called
 * afterwards: it validates the license, may show the activation dialog, removes the free-form and
 * settings tabs, and wires the control's events to the viewers and the error label. Recognition
 * events refresh both viewers, and errors show the first lines of an error file as a tooltip. A
 * separate free-form path reads an image or PDF, sends its bytes to a web service, and copies the
 * returned fields into read-only text boxes. Licensing state is held in licenser and activator,
 * which several handlers replace or read.
 */
using valreza.BarcodeRecognizer;
using valreza.ICaptureThis;
using valreza.Licensing;
using LicensingTool;
using log4net;
using SplitThis.de.valreza.server01;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace SplitThis
{
    public partial class frmBarcodeRecognizer : Form
    {
        /// <summary>
        /// Exception type with no message or data of its own beyond the base Exception.
        /// </summary>
        public class InvalidLicenseException : Exception
        {
            public InvalidLicenseException()
                : base()
            {

            }
        }
        /// <summary>
        /// Static, so every instance of the form writes through one logger.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(frmBarcodeRecognizer));
        /// <summary>
        /// Replaced by btnActivate_Click and TestProVersion; ShowActivationForm revalidates with
        /// whichever instance was stored last.
        /// </summary>
        private LicenseValidator licenser;
        /// <summary>
        /// Created in Init and shown by ShowActivationForm, so that method needs Init to have run
        /// first; cleared when the form starts closing.
        /// </summary>
        private LicenseActivationFrm activator;
        /// <summary>
        /// Holds the last result decoded by GetResultsFromWebservice and is read by ShowResults.
        /// </summary>
        private OCRResultsSDK fieldsCapture;
        /// <summary>
        /// Path of the most recent error file, kept so a double-click on the error label can open
        /// it.
        /// </summary>
        private string errorPath;
        /// <summary>
        /// Creates an instance of the form.
        /// </summary>
        public frmBarcodeRecognizer()
        {
            // Builds every control and wires the designer-declared handlers, including the
            // free-form buttons and the license buttons.
            InitializeComponent();
            // Creates the window handle now rather than on first show.
            CreateHandle();
            _log.Debug("start frmBarcodeRecognizer");
        }

        /// <summary>
        /// Some initialization tasks.
        /// </summary>
        public void Init()
        {
            // Built first because the activation dialog below needs these settings even when no
            // activation is shown.
            var settings = CreateSettings();
            licenser = LicenseValidator.CreateSplitThisLicenseValidator();
            // A fresh result object that the validator fills in for this machine.
            LicenseResult res = LicenseValidator.CreateSplitThisLicenseResult();
            // These values are preset before validation, so any value the validator leaves
            // unchanged reads as a valid license that needs no activation.
            res.NeedsActivation = false;
            res.LicenseValid = true;
            // Validates against the machine name; the branches below act only on what this call
            // leaves in res.
            licenser.ValidateLicenseAtStartup(Environment.MachineName, res);

            // ShowActivationForm uses this dialog, so it must exist before either branch below
            // runs.
            activator = new LicenseActivationFrm(settings);
            try
            {
                if (!res.LicenseValid)
                {
                    // Passing true makes a cancelled dialog throw, which the catch turns into a
                    // logged error and a closed form.
                    ShowActivationForm(res, true);
                }
                else if (res.NeedsActivation)
                {
                    // A valid license that still needs activation is treated as an expired trial:
                    // the user is told, then sent to the same dialog.
                    MessageBox.Show("Ihre Testzeit ist abgelaufen!");
                    ShowActivationForm(res, true);
                }

                // The free-form tab is taken out of the tab control, so its controls stay built
                // but the user cannot reach them.
                tbcMain.TabPages.Remove(tbpFreeForm);

                //Toggle barcodeRecognizerControl between full and lite version 
                if (res.Features["Pro"].Active)
                {
                    barcodeRecognizerControl.FullVersion = true;  // always true for SplitThis
                    btnTestPro.Visible = false;
                }
                else
                {
                    barcodeRecognizerControl.FullVersion = false;
                }
                barcodeRecognizerControl.FullVersion = true;

                tbcMain.TabPages.Remove(tbSettings);
                // Hides all three license buttons in one chained assignment, including btnTestPro
                // when the branch above left it visible.
                btnActivate.Visible = btnTestPro.Visible = btnInfo.Visible = false;
            }
            catch (Exception e)
            {
                // Any failure here, including the throw from a cancelled activation, is logged and
                // ends the form before the event wiring below, so a closed form has no handlers
                // attached.
                _log.Error(e);
                Close();
                return;
            }

            // A viewer is filled only when the control already holds a path; null means no folder
            // has been chosen yet.
            if (barcodeRecognizerControl.SourcePath != null)
                directoryViewerSource.ShowItems(barcodeRecognizerControl.SourcePath);
            if (barcodeRecognizerControl.DestinationPath != null)
                directoryViewerDestination.ShowItems(barcodeRecognizerControl.DestinationPath);

            // These subscriptions are made in Init, not the designer, so they exist only after
            // Init has run once; calling Init twice would subscribe every handler twice.
            barcodeRecognizerControl.SourcePathSelected += new SourcePathSelectedEventHandler(barcodeRecognizerControl_SourcePathSelected);
            barcodeRecognizerControl.DestinationPathSelected += new DestinationPathSelectedEventHandler(barcodeRecognizerControl_DestinationPathSelected);
            barcodeRecognizerControl.ErrorOccured += new ErrorOccuredEventHandler(barcodeRecognizerControl_ErrorOccured);
            barcodeRecognizerControl.DocumentRecognitionCompleted += new DocumentRecognitionCompletedEventHandler(barcodeRecognizerControl_DocumentRecognitionCompleted);
            Shown += new EventHandler(frmBarcodeRecognizer_Shown);
            FormClosed += new FormClosedEventHandler(frmBarcodeRecognizer_FormClosed);

            // Only the source viewer drives the direction; the destination viewer is created with
            // its direction selector hidden.
            directoryViewerSource.CompleteDirectionChanged += new DirectoryViewer.CompleteDirectionChangedEventHandler(directoryViewerSource_CompleteDirectionChanged);
        }


        private void frmBarcodeRecognizer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the recognizer control once the form has actually closed, after FormClosing
            // has run.
            barcodeRecognizerControl.Close();
        }

        /// <summary>
        /// Shows a messagebox to cancel the application if its started on a Windows Server
        /// </summary>
        private void CheckOperatingSystem()
        {
            if (Environment.OSVersion.ToString().Contains("Server"))
            {
                MessageBox.Show("SplitThis! Basic ist für Server-Betriebssysteme nicht freigeschaltet.\nFür Server benötigen Sie unsere Pro Version. Kontaktieren Sie bitte den Valreza Support oder informieren Sie sich auf www.valreza.de über unser Angebot.", "Nicht zulässig", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }

        private void frmBarcodeRecognizer_Shown(object sender, EventArgs e)
        {
        }

        void barcodeRecognizerControl_DocumentRecognitionCompleted(object sender, DocumentRecognitionCompletedEventArgs e)
        {
            // Refreshes both viewers with no path argument, so each one reloads the folder it
            // already shows.
            directoryViewerDestination.ShowItems();
            directoryViewerSource.ShowItems();
        }

        void barcodeRecognizerControl_ErrorOccured(object sender, ErrorOccuredEventArgs e)
        {
            // Collects a preview of the error file for the tooltip.
            string content = "";
            lbErrorMessage.Text = "Es sind Fehler aufgetreten!";

            // Opens the file named by the event; a missing or locked file throws from inside this
            // event handler.
            using (TextReader tr = File.OpenText(e.Path))
            {
                string line;
                int i = 0;
                // Stops after 10 lines or at the first empty line, whichever comes first; a file
                // starting with a blank line gives an empty tooltip. Example: 25 non-empty lines
                // give a tooltip of the first 10.
                while (i < 10 && !string.IsNullOrEmpty(line = tr.ReadLine()))
                {
                    content += line + "\n";
                    i++;
                }
            }

            // The preview is attached as a tooltip, so the label itself only shows the fixed
            // message set above.
            toolTip.SetToolTip(lbErrorMessage, content);
            lbErrorMessage.Visible = true;
            // Stored last, so a double-click opens the newest error file.
            errorPath = e.Path;
        }

        void barcodeRecognizerControl_SourcePathSelected(object sender, SourcePathSelectedEventArgs e)
        {
            directoryViewerSource.ShowItems(e.Path);
        }

        void barcodeRecognizerControl_DestinationPathSelected(object sender, DestinationPathSelectedEventArgs e)
        {
            directoryViewerDestination.ShowItems(e.Path);
        }

        void barcodeRecognizerControl_DocumentRecognitionStarted(object sender, DocumentRecognitionStartedEventArgs e)
        {
        }

        private void directoryViewerSource_CompleteDirectionChanged(object sender, CompleteDirectionChangedEventArgs e)
        {
            // Copies the direction chosen in the source viewer into the recognizer control, so the
            // control follows that selector.
            barcodeRecognizerControl.Direction = e.Direction;
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            // The using block disposes the info dialog as soon as it is closed.
            using (frmInfo info = new frmInfo())
            {
                info.ShowDialog();
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            licenser = LicenseValidator.CreateSplitThisLicenseValidator();
            LicenseResult res = LicenseValidator.CreateSplitThisLicenseResult();
            // Passing false means a cancelled dialog does nothing here, unlike the startup path in
            // Init, which ends the form.
            ShowActivationForm(res, false);
        }

        private LicenseInitializationSettings CreateSettings()
        {
            // Builds a new settings object on each call; Init and TestProVersion each build their
            // own.
            return new LicenseInitializationSettings(2, "SplitThis", 2, 1, "SplitThis", "{PRODUCT_GUID_PLACEHOLDER}", "LICENSE_KEY_PLACEHOLDER", "{APPLICATION_GUID_PLACEHOLDER}");
        }

        private void ShowLicenseMessage()
        {
            MessageBox.Show("Sie verwenden aktuell eine Testversion der Barcode Erkennung. Sie hat eingeschränkte Möglichkeiten im Vergleich zur Vollversion.\nWollen Sie die Vollversion der Barcode Erkennung kaufen und somit viele weitere Features freischalten?", "Vollversion kaufen?", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
        }


        private bool GetResultsFromWebservice()
        {
            try
            {
                SplitThis.de.valreza.server01.Service s = new SplitThis.de.valreza.server01.Service();
                if (s.WelcomeService())
                {
                    // Reads the whole selected file into memory and sends it with its extension,
                    // including the dot, as the format hint.
                    byte[] rec = Serialize.readByteArrayFromFile(txtFilePath.Text);
                    rec = s.RecognizeImage(rec, Path.GetExtension(txtFilePath.Text));

                    // The service answer is a binary-serialized result that is read into
                    // fieldsCapture through OCRResultsBinder; fieldsCapture changes only when this
                    // succeeds.
                    using (MemoryStream stream = new MemoryStream(rec))
                        fieldsCapture = (OCRResultsSDK)new BinaryFormatter { Binder = new OCRResultsBinder() }.Deserialize(stream);
                }
                else
                {
                    // The service reported itself unavailable, so nothing is sent and the previous
                    // result is kept.
                    MessageBox.Show("Es gab ein Problem mit unserem Webservice. Bitte wenden Sie sich an den Valreza Support.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // True only after fieldsCapture has been replaced, which is what
                // btnStartRecognition_Click needs before it calls ShowResults.
                return true;
            }
            catch
            {
                // Every exception, from reading the file to decoding the answer, ends here with
                // the same message, so the cause is not shown or logged.
                MessageBox.Show("Es gab ein Problem mit unserem Webservice. Bitte wenden Sie sich an den Valreza Support.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void ShowResults()
        {
            // Clearing first keeps values from an earlier document out of fields that this result
            // leaves null.
            ClearResults();
            // Each field is copied only when its wrapper object is present; a null wrapper leaves
            // that box empty.
            if (fieldsCapture.supplier.Name != null)
                txtSenderName.Text = fieldsCapture.supplier.Name.Value;
            if (fieldsCapture.supplier.Street != null)
                txtSenderStreet.Text = fieldsCapture.supplier.Street.Value;
            if (fieldsCapture.supplier.PostCode != null)
                txtSenderPostCode.Text = fieldsCapture.supplier.PostCode.Value;
            if (fieldsCapture.supplier.City != null)
                txtSenderLocation.Text = fieldsCapture.supplier.City.Value;
            if (fieldsCapture.supplier.Bank1.BankCode != null)
                txtSenderBankCode.Text = fieldsCapture.supplier.Bank1.BankCode.Value;
            if (fieldsCapture.supplier.Bank1.AccountNr != null)
                txtSenderAccountNumber.Text = fieldsCapture.supplier.Bank1.AccountNr.Value;
            if (fieldsCapture.supplier.Phone != null)
                txtSenderPhoneNumber.Text = fieldsCapture.supplier.Phone.Value;
            if (fieldsCapture.supplier.Fax != null)
                txtSenderFaxNumber.Text = fieldsCapture.supplier.Fax.Value;
            if (fieldsCapture.supplier.TaxNo != null)
                txtSenderTaxNumber.Text = fieldsCapture.supplier.TaxNo.Value;
            if (fieldsCapture.supplier.VATID != null)
                txtSenderTaxIdNumber.Text = fieldsCapture.supplier.VATID.Value;

            if (fieldsCapture.receiver.Name != null)
                txtReceiverName.Text = fieldsCapture.receiver.Name.Value;
            if (fieldsCapture.receiver.Street != null)
                txtReceiverStreet.Text = fieldsCapture.receiver.Street.Value;
            if (fieldsCapture.receiver.PostCode != null)
                txtReceiverPostCode.Text = fieldsCapture.receiver.PostCode.Value;
            if (fieldsCapture.receiver.City != null)
                txtReceiverLocation.Text = fieldsCapture.receiver.City.Value;

            // Gross, net and tax are shown as the text the service returned, with no parsing or
            // check that they add up.
            if (fieldsCapture.Brutto != null)
                txtBrutto.Text = fieldsCapture.Brutto.Value;
            if (fieldsCapture.Netto != null)
                txtNetto.Text = fieldsCapture.Netto.Value;
            if (fieldsCapture.MWST != null)
                txtSalesTax.Text = fieldsCapture.MWST.Value;
        }

        private void ClearResults()
        {
            txtSenderName.Text = "";
            txtSenderStreet.Text = "";
            txtSenderPostCode.Text = "";
            txtSenderLocation.Text = "";
            txtSenderBankCode.Text = "";
            txtSenderAccountNumber.Text = "";
            txtSenderPhoneNumber.Text = "";
            txtSenderFaxNumber.Text = "";
            txtSenderTaxNumber.Text = "";
            txtSenderTaxIdNumber.Text = "";

            txtReceiverName.Text = "";
            txtReceiverStreet.Text = "";
            txtReceiverPostCode.Text = "";
            txtReceiverLocation.Text = "";

            txtBrutto.Text = "";
            txtNetto.Text = "";
            txtSalesTax.Text = "";
        }

        private void ShowActivationForm(LicenseResult res, bool closeAtFailure)
        {
            // Only an OK result triggers revalidation; any other result falls to the else branch.
            if (activator.ShowDialog() == DialogResult.OK)
            {
                // Revalidates with the current licenser and fills the same res the caller passed
                // in.
                licenser.ValidateLicenseAtStartup(Environment.MachineName, res);
                if (!res.LicenseValid)
                {
                    MessageBox.Show("Ihre Lizenzdatei für die Barcode Erkennung ist ungültig!");
                    // An invalid license after activation closes the form and returns without
                    // throwing, so Init goes on with its remaining steps.
                    Close();
                    return;
                }
                if (res.Features["Pro"].Active)
                {
                    barcodeRecognizerControl.FullVersion = true;  // always true for SplitThis
                    btnTestPro.Visible = false;
                }
                else
                {
                    barcodeRecognizerControl.FullVersion = false;
                    // Unlike the Pro branch in Init, this branch shows the test button again when
                    // Pro is inactive.
                    btnTestPro.Visible = true;
                }

                // Runs after the button state is set, so starting a trial from the prompt can hide
                // the button again.
                AskForProAndShowLeftDays(res);
            }
            else
            {
                if (closeAtFailure)
                    throw new Exception("Fehler bei der Lizensierung");
            }
        }

        public void TestProVersion()
        {
            try
            {
                var settings = CreateSettings();
                licenser = LicenseValidator.CreateSplitThisLicenseValidator();
                var res = LicenseValidator.CreateSplitThisLicenseResult();
                // The trial is requested first, then the same res is filled by a full validation,
                // so the check below sees the state after activation.
                licenser.ActivateTrial(true, res);
                licenser.ValidateLicenseAtStartup(Environment.MachineName, res);
                // Success requires both a valid license and an active Pro feature; anything else
                // shows the validator's own message.
                if (res.LicenseValid && res.Features["Pro"].Active)
                {
                    barcodeRecognizerControl.FullVersion = true;  // always true for SplitThis
                    btnTestPro.Visible = false;
                    MessageBox.Show("Herzlichen Glückwunsch! Sie testen jetzt SplitThis! Pro.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(res.ReturnMessage);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user as their message text and are not logged.
                MessageBox.Show(ex.Message);
            }
        }

        private void AskForProAndShowLeftDays(LicenseResult result)
        {
            // Case one: a valid evaluation license without Pro, where the user is offered a 30-day
            // Pro trial.
            if (!result.Features["Pro"].Active && result.LicenseValid && result.IsEvaluation)
            {
                // One saved flag silences both this offer and the remaining-days box below.
                if (Properties.Settings.Default.IgnoreTestMessage)
                    return;

                if (MessageBox.Show("Sie können unsere SplitThis! Pro Version für 30 Tage testen. Dies ermöglicht Ihnen einen Einblick in die zusätzlichen Funktionalitäten unserer Vollversion.\nWollen Sie Ihre Testzeit starten?", "30 Tage SplitThis! Pro testen?", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    TestProVersion();
                }
                else
                {
                    // Declining saves the flag, so the offer is not repeated on later runs.
                    Properties.Settings.Default.IgnoreTestMessage = true;
                    Properties.Settings.Default.Save();
                }

                // Returns so the remaining-days message is never shown in the same call as the
                // offer.
                return;
            }

            // Case two: a trial with days left. Example: 5 days and the flag unset show a box
            // saying 5 days remain and set the flag; with the flag set, the same text goes into
            // the red label instead.
            if (result.EvaluationRemainingDays > 0)
            {
                int days = result.EvaluationRemainingDays;
                if (days > 0)
                {
                    if (!Properties.Settings.Default.IgnoreTestMessage)
                    {
                        MessageBox.Show("Ihre Testzeit von SplitThis! Pro läuft noch " + days + " Tag(e). Bitte bedenken Sie, dass nach ihrer Testzeit nur die Basic-Version von SplitThis für Sie zur Verfügung stehen wird.", "Noch " + days + " Tag(e)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Properties.Settings.Default.IgnoreTestMessage = true;
                        // Saved at once, so only the first notice is a message box and later runs
                        // use the label.
                        Properties.Settings.Default.Save();
                    }
                    else
                    {
                        // Reuses the error label, so this text can replace an error notice that is
                        // already shown.
                        lbErrorMessage.Text = "Ihre Testzeit von SplitThis! Pro läuft noch " + days + " Tag(e).";
                        lbErrorMessage.Visible = true;
                    }
                }
            }
        }

        private void lbErrorMessage_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the file only while the label is showing and hides it first, so a second
            // double-click does nothing until the label is shown again.
            if (lbErrorMessage.Visible)
            {
                lbErrorMessage.Visible = false;
                Process.Start("notepad", errorPath);
            }
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Offers TIF, JPG and PDF files; the choice below depends only on the file name
            // suffix.
            openFileDialog.Filter = "Tif-Bilder (*.tif)|*.tif|Jpg-Bilder (*.jpg)|*.jpg|Pdf-Dokumente (*.pdf)|*.pdf";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtFilePath.Text = openFileDialog.FileName;
                // Names ending in pdf in any case go to the browser, and every other file is
                // loaded as an image.
                if (openFileDialog.FileName.EndsWith("pdf", StringComparison.OrdinalIgnoreCase))
                {
                    brwDocument.Visible = true;
                    pbxImage.Visible = false;
                    brwDocument.Navigate(openFileDialog.FileName);
                }
                else
                {
                    pbxImage.Visible = true;
                    brwDocument.Visible = false;
                    // The old image is kept until the new one is assigned, so the picture box
                    // never holds a disposed image.
                    Image previousImage = pbxImage.Image;
                    // Image.FromFile keeps the file open until that image is disposed, which
                    // happens when the next file replaces it.
                    pbxImage.Image = Image.FromFile(openFileDialog.FileName);
                    if (previousImage != null)
                        previousImage.Dispose();
                }
            }
        }

        private void btnStartRecognition_Click(object sender, EventArgs e)
        {
            // The path comes only from the file dialog, but the file may have been moved or
            // deleted since it was picked.
            if (!File.Exists(txtFilePath.Text))
            {
                MessageBox.Show("Die ausgewählte Datei existiert nicht. Bitte geben Sie eine gültige Datei an.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Results are shown only when the call succeeded, so a failed call leaves the previous
            // values in the boxes.
            if (GetResultsFromWebservice())
            {
                ShowResults();
            }
        }

        private void txtFilePath_TextChanged(object sender, EventArgs e)
        {
            // The button follows the path box: enabled once a path is set, disabled while it is
            // empty.
            btnStartRecognition.Enabled = !string.IsNullOrEmpty(txtFilePath.Text);
        }

        private void frmBarcodeRecognizer_Load(object sender, EventArgs e)
        {

        }

        private void btnTestPro_Click(object sender, EventArgs e)
        {
            // Calls the same method used when the user accepts the trial offer.
            TestProVersion();
        }

        private void frmBarcodeRecognizer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops the reference to the activation dialog when closing starts; a closing that is
            // cancelled keeps the form open without it.
            activator = null;
        }

        private void barcodeRecognizerControl_Load(object sender, EventArgs e)
        {

        }
    }
}
