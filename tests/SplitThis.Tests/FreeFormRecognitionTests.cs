/*
 * These tests run the free-form recognition tab against a fake SOAP service. An HttpListener on a
 * free loopback port answers requests on a background task, and the settings' service address is
 * pointed at it before any proxy is made. A Windows Forms timer fills the file name into the open
 * dialog, closes message boxes and records their captions, so modal dialogs don't hold up the
 * test. Each test sets the bytes the service returns, clicks through the form, and checks text
 * fields, which view is visible, and the captions of any messages.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using valreza.ICaptureThis;
using Xunit;

namespace SplitThis.Tests
{
    /// <summary>
    /// The free-form recognition on the tab that Init removes behind the licence check: a file is
    /// opened through the form's dialog and sent to the recognition web service, which a local
    /// HttpListener plays here. A timer fills the open dialog and closes message boxes.
    /// </summary>
    public class FreeFormRecognitionTests : IDisposable
    {
        private readonly string folder = BarcodeRecognizerTests.NewFolder();
        private readonly frmBarcodeRecognizer form = new frmBarcodeRecognizer();
        private readonly HttpListener service = new HttpListener();
        private readonly Timer dialogTimer = new Timer { Interval = 100 };
        private readonly List<string> messageCaptions = new List<string>();
        /// <summary>
        /// fileToOpen is what the timer types into the open dialog; answer is read on the listener
        /// task when RecognizeImage arrives, so it must be set before the click that sends it.
        /// </summary>
        private string fileToOpen;
        private byte[] answer;
        private string sentExtension;

        public FreeFormRecognitionTests()
        {
            // Binding port 0 lets the system pick a free port, which is released again so the
            // HttpListener can take it.
            TcpListener portFinder = new TcpListener(IPAddress.Loopback, 0);
            portFinder.Start();
            string url = "http://localhost:" + ((IPEndPoint)portFinder.LocalEndpoint).Port + "/";
            portFinder.Stop();
            service.Prefixes.Add(url);
            service.Start();
            // Serves requests one at a time for as long as the listener runs.
            Task.Run(() => { while (service.IsListening) Answer(service.GetContext()); });
            // The settings class is internal, so it is reached by reflection. Writing through the
            // indexer changes the application-scoped address for this process, and each Service
            // made afterwards uses it.
            Type settings = typeof(frmBarcodeRecognizer).Assembly.GetType("SplitThis.Properties.Settings");
            ((ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null))["SplitThis_de_valreza_server01_Service"] = url + "Service.asmx";

            // The timer ticks through the message loop, so it acts only while messages are being
            // pumped, as they are while a modal dialog or message box is open.
            dialogTimer.Tick += AnswerDialogs;
            dialogTimer.Start();
            form.Show();
            TabControl tabs = BarcodeRecognizerTests.Find<TabControl>(form, "tbcMain");
            // Selecting the tab shows its page; Visible reports false for controls on a page that
            // is not shown, so the visibility asserts depend on this.
            tabs.SelectedTab = tabs.TabPages["tbpFreeForm"];
        }

        /// <summary>
        /// The timer is disposed first so it cannot act on a disposed form.
        /// </summary>
        public void Dispose()
        {
            dialogTimer.Dispose();
            form.Dispose();
            service.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void RecognizesOpenedImage()
        {
            TestTiffs.Write(Path.Combine(folder, "rechnung.tif"), "R-1");
            OpenFile("rechnung.tif");
            Assert.True(BarcodeRecognizerTests.Find<PictureBox>(form, "pbxImage").Visible);
            // supplier already exists from its field initializer, so only its Name needs setting.
            OCRResultsSDK results = new OCRResultsSDK { Brutto = new OCRField { Value = "119,00" } };
            results.supplier.Name = new OCRField { Value = "Muster GmbH" };
            answer = Serialized(results);

            BarcodeRecognizerTests.Find<Button>(form, "btnStartRecognition").PerformClick();

            // Worked example: the opened TIFF shows in the picture box; the serialized result's
            // supplier name and gross value must appear in txtSenderName and txtBrutto, with no
            // message box and .tif sent as the extension.
            Assert.Empty(messageCaptions);
            Assert.Equal(".tif", sentExtension);
            Assert.Equal("Muster GmbH", BarcodeRecognizerTests.Find<TextBox>(form, "txtSenderName").Text);
            Assert.Equal("119,00", BarcodeRecognizerTests.Find<TextBox>(form, "txtBrutto").Text);
        }

        [Fact]
        public void PdfWithUpperCaseExtensionIsShownInBrowser()
        {
            // The upper-case .PDF extension must still count as PDF: the browser shows the file
            // and the picture box stays hidden.
            OpenFile("SCAN.PDF");

            Assert.True(BarcodeRecognizerTests.Find<WebBrowser>(form, "brwDocument").Visible);
            Assert.False(BarcodeRecognizerTests.Find<PictureBox>(form, "pbxImage").Visible);
        }

        [Fact]
        public void AnswerOfAnotherTypeIsRefusedUnread()
        {
            OpenFile("scan.pdf");
            // The service returns a serialized object of another type. The form must show one box
            // captioned Fehler without deserializing it, which the OnDeserialized flag would
            // reveal.
            answer = Serialized(new OtherAnswer());

            BarcodeRecognizerTests.Find<Button>(form, "btnStartRecognition").PerformClick();

            Assert.Equal(new[] { "Fehler" }, messageCaptions);
            Assert.False(OtherAnswer.Read);
        }

        [Serializable]
        private class OtherAnswer
        {
            /// <summary>
            /// Set by OnDeserialized, so any deserialization of this type in the process shows up
            /// here.
            /// </summary>
            public static bool Read;

            [OnDeserialized]
            private void OnDeserialized(StreamingContext context)
            {
                Read = true;
            }
        }

        /// <summary>
        /// Clicking btnOpenFile opens the form's dialog, which the timer fills with fileToOpen; a
        /// missing file is first created with PDF header text so there is something to open.
        /// </summary>
        private void OpenFile(string name)
        {
            fileToOpen = Path.Combine(folder, name);
            if (!File.Exists(fileToOpen))
                File.WriteAllText(fileToOpen, "%PDF-1.4");
            BarcodeRecognizerTests.Find<Button>(form, "btnOpenFile").PerformClick();
        }

        /// <summary>
        /// Any visible form other than the main one is taken as either the open dialog or a message
        /// box.
        /// </summary>
        private void AnswerDialogs(object sender, EventArgs e)
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
            if (dialog == null)
                return;
            // A dialog with an empty combo box counts as the file dialog, which gets the path
            // typed in and its accept button clicked; any other dialog is recorded by caption and
            // closed.
            ComboBox fileName = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text == "");
            if (fileName == null)
            {
                messageCaptions.Add(dialog.Text);
                dialog.Close();
            }
            else
            {
                fileName.Text = fileToOpen;
                ((Button)dialog.AcceptButton).PerformClick();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string request = new StreamReader(context.Request.InputStream).ReadToEnd();
            string method = context.Request.Headers["SOAPAction"].Trim('"').Substring("http://tempuri.org/".Length);
            // Any other method, such as WelcomeService, answers true.
            string result = "true";
            if (method == "RecognizeImage")
            {
                // The extension is pulled from the request XML with a regex; if the element is
                // missing, an empty string results.
                sentExtension = Regex.Match(request, "<extension>(.*)</extension>").Groups[1].Value;
                result = Convert.ToBase64String(answer);
            }
            byte[] response = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<" + method + "Response xmlns=\"http://tempuri.org/\"><" + method + "Result>" + result + "</" + method + "Result></" + method + "Response></soap:Body></soap:Envelope>");
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(response, 0, response.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Produces the BinaryFormatter bytes that the fake service sends back as base64.
        /// </summary>
        private static byte[] Serialized(object graph)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, graph);
                return stream.ToArray();
            }
        }
    }
}
