/*
 * Splits multipage TIFFs at barcode pages. Folder buttons open a dialog, store the chosen path and
 * raise SourcePathSelected or DestinationPathSelected. Start checks that both folders exist, then
 * passes the paths and direction to a BackgroundWorker, which splits each .tif/.tiff file in name
 * order. Failures are collected per file into a log in the temp folder; on completion ErrorOccured
 * carries that log's path, and DocumentRecognitionCompleted is raised after every run. Close asks
 * the worker to stop before the next file.
 */
using BelreBex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZXing;

namespace valreza.BarcodeRecognizer
{
    /// <summary>
    /// Splits the TIFF batches of a source folder into documents at the pages that carry a
    /// barcode, and writes them to a destination folder.
    /// </summary>
    public partial class BarcodeRecognizerControl : UserControl
    {
        /// <summary>
        /// The path is fixed, so each run that logs errors overwrites the previous log.
        /// </summary>
        private static readonly string ErrorLogPath = Path.Combine(Path.GetTempPath(), "SplitThis_Fehlerprotokoll.txt");

        public event SourcePathSelectedEventHandler SourcePathSelected;
        public event DestinationPathSelectedEventHandler DestinationPathSelected;
        public event ErrorOccuredEventHandler ErrorOccured;
        public event DocumentRecognitionCompletedEventHandler DocumentRecognitionCompleted;

        private string sourcePath;
        private string destinationPath;

        public BarcodeRecognizerControl()
        {
            InitializeComponent();
        }

        public bool FullVersion { get; set; }

        /// <summary>
        /// The direction in which the barcodes run on the page; with Vertical a page is turned by
        /// 90 degrees before it is read.
        /// </summary>
        public CompleteDirection Direction { get; set; }

        public string SourcePath
        {
            get { return sourcePath; }
            // The chained assignment keeps the read-only text box showing exactly the path in use.
            set { txtSourcePath.Text = sourcePath = value; }
        }

        public string DestinationPath
        {
            get { return destinationPath; }
            set { txtDestinationPath.Text = destinationPath = value; }
        }

        /// <summary>
        /// Stops a running recognition: no further file is started.
        /// </summary>
        public void Close()
        {
            // Cancellation is only checked before each TIFF, so the file being split is finished
            // first.
            if (backgroundWorker.IsBusy)
                backgroundWorker.CancelAsync();
        }

        private void btnSelectSource_Click(object sender, EventArgs e)
        {
            string path = SelectFolder(SourcePath);
            // A cancelled dialog returns null, so the path stays and no event is raised.
            if (path == null)
                return;

            SourcePath = path;
            if (SourcePathSelected != null)
                SourcePathSelected(this, new SourcePathSelectedEventArgs(path));
        }

        private void btnSelectDestination_Click(object sender, EventArgs e)
        {
            string path = SelectFolder(DestinationPath);
            if (path == null)
                return;

            DestinationPath = path;
            if (DestinationPathSelected != null)
                DestinationPathSelected(this, new DestinationPathSelectedEventArgs(path));
        }

        private string SelectFolder(string selectedPath)
        {
            // A null path becomes empty, so the dialog opens at its default folder.
            folderBrowserDialog.SelectedPath = selectedPath ?? "";
            return folderBrowserDialog.ShowDialog() == DialogResult.OK ? folderBrowserDialog.SelectedPath : null;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Directory.Exists returns false for null, so an unset path also stops here.
            if (!Directory.Exists(SourcePath) || !Directory.Exists(DestinationPath))
            {
                MessageBox.Show("Bitte wählen Sie einen gültigen Quell- und Zielordner aus.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Disabling the button keeps RunWorkerAsync from being called while busy, which would
            // throw; RunWorkerCompleted enables it again.
            btnStart.Enabled = false;
            // The values are copied into a tuple so the worker thread reads neither properties nor
            // controls, and a later change of Direction does not affect a running job.
            backgroundWorker.RunWorkerAsync(Tuple.Create(SourcePath, DestinationPath, Direction));
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Tuple<string, string, CompleteDirection> job = (Tuple<string, string, CompleteDirection>)e.Argument;
            List<string> errors = new List<string>();
            string[] files = Directory.GetFiles(job.Item1);
            // Sorting gives a stable order; "a.tif", "B.tif" and "c.tif" are split in that order.
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);

            foreach (string file in files)
            {
                // The extension check ignores case, so "SCAN.TIF" is split and "scan.pdf" is
                // skipped.
                string extension = Path.GetExtension(file).ToLowerInvariant();
                if (extension != ".tif" && extension != ".tiff")
                    continue;
                if (backgroundWorker.CancellationPending)
                    break;

                try
                {
                    SplitFile(file, job.Item2, job.Item3);
                }
                catch (Exception ex)
                {
                    // A failed file is logged as "name: message", and the loop goes on with the
                    // next file.
                    errors.Add(Path.GetFileName(file) + ": " + ex.Message);
                }
            }

            e.Result = errors.Count > 0 ? WriteErrorLog(errors) : null;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnStart.Enabled = true;
            // Result throws when Error is set, so Error is checked first. A DoWork failure, such
            // as a vanished source folder, is logged with its message here on the UI thread.
            string errorLog = e.Error != null ? WriteErrorLog(new string[] { e.Error.Message }) : (string)e.Result;
            if (errorLog != null && ErrorOccured != null)
                ErrorOccured(this, new ErrorOccuredEventArgs(errorLog));
            if (DocumentRecognitionCompleted != null)
                DocumentRecognitionCompleted(this, new DocumentRecognitionCompletedEventArgs());
        }

        private static string WriteErrorLog(IEnumerable<string> lines)
        {
            File.WriteAllLines(ErrorLogPath, lines);
            return ErrorLogPath;
        }

        /// <summary>
        /// A page with a barcode starts a new document named after the barcode; the pages before
        /// the first barcode page form a document named after the source file. The source file is
        /// deleted once all its documents are in the destination.
        /// </summary>
        private static void SplitFile(string file, string destination, CompleteDirection direction)
        {
            // firstPages holds the 1-based first page of each document plus a closing entry. For 5
            // pages with barcodes on pages 3 and 5, it becomes [1,3,5,6], with names [file name,
            // code 3, code 5].
            List<string> names = new List<string>();
            List<int> firstPages = new List<int>();
            BarcodeReader reader = new BarcodeReader();
            Image image;
            try
            {
                image = Image.FromFile(file);
            }
            catch (Exception ex) when (ex is OutOfMemoryException || ex is ArgumentException)
            {
                // A file GDI+ cannot open is reported as InvalidDataException, so the log gets a
                // readable message.
                throw new InvalidDataException("Die Datei ist keine lesbare TIFF-Datei.", ex);
            }

            using (image)
            {
                int pageCount = image.GetFrameCount(FrameDimension.Page);
                for (int page = 1; page <= pageCount; page++)
                {
                    // Frame indexes are zero-based, while page numbers here start at 1.
                    image.SelectActiveFrame(FrameDimension.Page, page - 1);
                    using (Bitmap bitmap = new Bitmap(image))
                    {
                        // Rotating the copied frame leaves the source image untouched.
                        if (direction == CompleteDirection.Vertical)
                            bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);

                        Result barcode = reader.Decode(bitmap);
                        // Page 1 always starts a document; it takes the barcode's name if it has
                        // one, otherwise the source file's name.
                        if (barcode != null || page == 1)
                        {
                            firstPages.Add(page);
                            names.Add(barcode != null ? ToFileName(barcode.Text) : Path.GetFileNameWithoutExtension(file));
                        }
                    }
                }
                // The closing entry lets the last document end at the last page.
                firstPages.Add(pageCount + 1);
            }

            List<string> pageSequence = new List<string>();
            for (int part = 0; part < names.Count; part++)
            {
                int firstPage = firstPages[part], lastPage = firstPages[part + 1] - 1;
                // For [1,3,5,6] the ranges are "1-2", "3-4" and "5".
                pageSequence.Add(firstPage == lastPage ? firstPage.ToString() : firstPage + "-" + lastPage);
            }

            // A new folder for each file keeps the split parts of different runs apart.
            string workPath = Path.Combine(Path.GetTempPath(), "SplitThis_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(workPath);
            try
            {
                TIFFUtils tiffUtils = new TIFFUtils();
                // The move loop expects the parts as 1.tif, 2.tif and so on, in the order of the
                // ranges.
                tiffUtils.SplitByPages(file, Path.Combine(workPath, "{0}.tif"), string.Join(",", pageSequence));
                for (int part = 0; part < names.Count; part++)
                    File.Move(Path.Combine(workPath, (part + 1) + ".tif"), FreeFileName(destination, names[part]));
            }
            finally
            {
                // The work folder and any parts left in it are removed even if splitting or moving
                // fails. The exception still propagates, so the source file is then kept.
                Directory.Delete(workPath, true);
            }
            // The source is deleted only after every part has been moved.
            File.Delete(file);
        }

        private static string ToFileName(string text)
        {
            foreach (char invalid in Path.GetInvalidFileNameChars())
                text = text.Replace(invalid, '_');
            return text;
        }

        /// <summary>
        /// The document's path in the destination, with a number added when the name is taken.
        /// </summary>
        private static string FreeFileName(string destination, string name)
        {
            string path = Path.Combine(destination, name + ".tif");
            // For the name "X", the first of X.tif, X_1.tif, X_2.tif, … that does not yet exist is
            // used.
            for (int number = 1; File.Exists(path); number++)
                path = Path.Combine(destination, name + "_" + number + ".tif");
            return path;
        }
    }
}
