/*
 * These xUnit tests drive the barcode split job through the real form, each with its own new
 * temporary source and destination folders. A test writes TIFF pages, some with barcode text,
 * clicks Start and pumps the message loop until the completion event has been recorded. Events of
 * the control are collected in the order they fired, so a test checks both the files made and
 * which events came. Parallel runs are switched off for the whole assembly, since these tests pump
 * Application.DoEvents and set a process-wide creation callback for the TIFF server.
 */
using Stubs;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using valreza.BarcodeRecognizer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SplitThis.Tests
{
    /// <summary>
    /// The split job through the control that frmBarcodeRecognizer creates. The form's handlers
    /// that Init wires after the licence check are wired here by reflection.
    /// </summary>
    public class BarcodeRecognizerTests : IDisposable
    {
        private readonly string source = NewFolder();
        private readonly string destination = NewFolder();
        private readonly frmBarcodeRecognizer form = new frmBarcodeRecognizer();
        private readonly BarcodeRecognizerControl control;
        /// <summary>
        /// Names of control events in the order they fired; RunJob clears this list and
        /// WaitForCompletion polls it.
        /// </summary>
        private readonly List<string> raised = new List<string>();

        /// <summary>
        /// Handlers are called in the order they were added, so the form's own handler has already
        /// acted by the time a recording handler adds the event name.
        /// </summary>
        public BarcodeRecognizerTests()
        {
            // This must run before the control creates a TIFFUtils instance; a repeated call per
            // test overwrites the same callback entry.
            TIFFUtilsServer.Register();
            form.Show();
            control = Find<BarcodeRecognizerControl>(form, "barcodeRecognizerControl");
            control.ErrorOccured += FormHandler<ErrorOccuredEventHandler>("barcodeRecognizerControl_ErrorOccured");
            control.ErrorOccured += (sender, e) => raised.Add("ErrorOccured");
            control.DocumentRecognitionCompleted += FormHandler<DocumentRecognitionCompletedEventHandler>("barcodeRecognizerControl_DocumentRecognitionCompleted");
            control.DocumentRecognitionCompleted += (sender, e) => raised.Add("DocumentRecognitionCompleted");
            // With this handler wired, checking rbVertical in the source viewer reaches
            // control.Direction, which the vertical barcode test depends on.
            Find<DirectoryViewer>(form, "directoryViewerSource").CompleteDirectionChanged += FormHandler<DirectoryViewer.CompleteDirectionChangedEventHandler>("directoryViewerSource_CompleteDirectionChanged");
            control.SourcePath = source;
            control.DestinationPath = destination;
            Find<DirectoryViewer>(form, "directoryViewerSource").ShowItems(source);
            Find<DirectoryViewer>(form, "directoryViewerDestination").ShowItems(destination);
        }

        /// <summary>
        /// Deletion is recursive, so any files the job left in either folder go with them.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(source, true);
            Directory.Delete(destination, true);
        }

        [Fact]
        public void SplitsBatchAtBarcodePages()
        {
            // Worked example: pages none, A-1, none, B-2, none give three files. Page 1, before
            // the first barcode, keeps the batch name; each barcode page starts a document named
            // by its text, holding pages 2-3 and 4-5. Afterwards the source list is empty and only
            // the completion event was raised.
            TestTiffs.Write(Path.Combine(source, "batch.tif"), null, "A-1", null, "B-2", null);

            RunJob();

            Assert.Equal(new[] { 1 }, TestTiffs.Pages(Path.Combine(destination, "batch.tif")));
            Assert.Equal(new[] { 2, 3 }, TestTiffs.Pages(Path.Combine(destination, "A-1.tif")));
            Assert.Equal(new[] { 4, 5 }, TestTiffs.Pages(Path.Combine(destination, "B-2.tif")));
            Assert.Equal(new[] { "A-1.tif", "B-2.tif", "batch.tif" }, Listed("directoryViewerDestination"));
            Assert.Empty(Listed("directoryViewerSource"));
            Assert.Equal(new[] { "DocumentRecognitionCompleted" }, raised);
        }

        [Fact]
        public void FailingFileStaysAndIsLogged()
        {
            // A file that is not a TIFF must fail on its own. It stays in the source folder, the
            // good file is still split, and ErrorOccured comes before the single completion event.
            File.WriteAllText(Path.Combine(source, "broken.tif"), "kein TIFF");
            TestTiffs.Write(Path.Combine(source, "good.tif"), "C-3");

            RunJob();

            Assert.Equal(new[] { "broken.tif" }, Listed("directoryViewerSource"));
            Assert.Equal(new[] { "C-3.tif" }, Listed("directoryViewerDestination"));
            Assert.Equal(new[] { "ErrorOccured", "DocumentRecognitionCompleted" }, raised);
            // The error text is read from the tooltip on lbErrorMessage, reached through the
            // form's private toolTip field, and must start with the failing file's name.
            ToolTip toolTip = (ToolTip)typeof(frmBarcodeRecognizer).GetField("toolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.StartsWith("broken.tif: ", toolTip.GetToolTip(Find<Label>(form, "lbErrorMessage")));
        }

        [Fact]
        public void VerticalBarcodeIsFoundOnlyWithDirectionVertical()
        {
            // A barcode written with the Vertical prefix is not found with the default direction,
            // so both pages stay in first.tif; after rbVertical is checked, the same content
            // splits at page 2.
            TestTiffs.Write(Path.Combine(source, "first.tif"), null, TestTiffs.Vertical + "V-1");
            RunJob();
            Assert.Equal(new[] { 1, 2 }, TestTiffs.Pages(Path.Combine(destination, "first.tif")));

            Find<RadioButton>(Find<DirectoryViewer>(form, "directoryViewerSource"), "rbVertical").Checked = true;
            Assert.Equal(CompleteDirection.Vertical, control.Direction);
            TestTiffs.Write(Path.Combine(source, "second.tif"), null, TestTiffs.Vertical + "V-1");
            RunJob();
            Assert.Equal(new[] { 1 }, TestTiffs.Pages(Path.Combine(destination, "second.tif")));
            Assert.Equal(new[] { 2 }, TestTiffs.Pages(Path.Combine(destination, "V-1.tif")));
        }

        [Fact]
        public void DocumentNamesAreValidAndFree()
        {
            // Worked example: the barcode A/1 holds a path separator, so the document name becomes
            // A_1. Because A_1.tif already exists, the two documents get A_1_1.tif and A_1_2.tif,
            // and the existing file is not overwritten.
            File.WriteAllText(Path.Combine(destination, "A_1.tif"), "");
            TestTiffs.Write(Path.Combine(source, "batch.tif"), "A/1", "A/1");

            RunJob();

            Assert.Equal(new[] { 1 }, TestTiffs.Pages(Path.Combine(destination, "A_1_1.tif")));
            Assert.Equal(new[] { 2 }, TestTiffs.Pages(Path.Combine(destination, "A_1_2.tif")));
        }

        [Fact]
        public void CloseStartsNoFurtherFile()
        {
            TestTiffs.Write(Path.Combine(source, "a.tif"), "A-1");
            TestTiffs.Write(Path.Combine(source, "b.tif"), "B-2");

            // Close is called right after Start. The completion event is still awaited, and b.tif
            // must then still be in the source folder with no B-2.tif made.
            Find<Button>(control, "btnStart").PerformClick();
            control.Close();
            WaitForCompletion();

            Assert.True(File.Exists(Path.Combine(source, "b.tif")));
            Assert.False(File.Exists(Path.Combine(destination, "B-2.tif")));
        }

        /// <summary>
        /// Clearing first keeps a completion event from an earlier run from ending the wait at
        /// once.
        /// </summary>
        private void RunJob()
        {
            raised.Clear();
            Find<Button>(control, "btnStart").PerformClick();
            WaitForCompletion();
        }

        /// <summary>
        /// Pumps pending window messages with DoEvents on each pass, so the form keeps working
        /// while the test thread waits; the assert fails the test once a minute has passed without
        /// the completion event.
        /// </summary>
        private void WaitForCompletion()
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!raised.Contains("DocumentRecognitionCompleted"))
            {
                Assert.True(watch.Elapsed < TimeSpan.FromMinutes(1), "DocumentRecognitionCompleted was not raised");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Reads the names shown in the viewer's lstFiles list rather than the folder, so it checks
        /// what the form displays.
        /// </summary>
        private string[] Listed(string viewerName)
        {
            return Find<ListBox>(Find<DirectoryViewer>(form, viewerName), "lstFiles").Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Binds the form's method of the given name, private ones included, as a delegate of type
        /// T; CreateDelegate throws if no method fits. The cast goes through object because the
        /// compiler allows no direct conversion from Delegate to T.
        /// </summary>
        private T FormHandler<T>(string name) where T : class
        {
            return (T)(object)Delegate.CreateDelegate(typeof(T), form, name);
        }

        /// <summary>
        /// Searches all nested controls; Single throws unless exactly one control of that name has
        /// type T, so a missing or duplicate name fails the test.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return parent.Controls.Find(name, true).OfType<T>().Single();
        }

        /// <summary>
        /// Each call makes a new GUID-named folder under the temp path, so tests don't share files;
        /// CreateDirectory also creates the SplitThis.Tests parent if needed.
        /// </summary>
        internal static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "SplitThis.Tests", Guid.NewGuid().ToString("N"))).FullName;
        }
    }
}
