using System;
using System.IO;
using System.Windows.Forms;

namespace valreza.BarcodeRecognizer
{
    /// <summary>
    /// Lists the files of a folder, and offers the choice of the barcode direction.
    /// </summary>
    public partial class DirectoryViewer : UserControl
    {
        public delegate void CompleteDirectionChangedEventHandler(object sender, CompleteDirectionChangedEventArgs e);

        public event CompleteDirectionChangedEventHandler CompleteDirectionChanged;

        private string path;
        private CompleteDirection direction;
        private bool showCompleteDirection;

        public DirectoryViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The direction in which the barcodes run on the page.
        /// </summary>
        public CompleteDirection Direction
        {
            get { return direction; }
            set
            {
                direction = value;
                rbHorizontal.Checked = value == CompleteDirection.Horizontal;
                rbVertical.Checked = value == CompleteDirection.Vertical;
            }
        }

        /// <summary>
        /// Shows the choice Horizontal / Vertikal.
        /// </summary>
        public bool ShowCompleteDirection
        {
            get { return showCompleteDirection; }
            set
            {
                showCompleteDirection = value;
                grpDirection.Visible = value;
            }
        }

        /// <summary>
        /// Lists the files of the folder.
        /// </summary>
        public void ShowItems(string path)
        {
            this.path = path;
            ShowItems();
        }

        /// <summary>
        /// Lists the files of the last folder again.
        /// </summary>
        public void ShowItems()
        {
            if (path == null)
                return;

            lbPath.Text = path;
            string[] files = Directory.GetFiles(path);
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            lstFiles.BeginUpdate();
            lstFiles.Items.Clear();
            foreach (string file in files)
                lstFiles.Items.Add(Path.GetFileName(file));
            lstFiles.EndUpdate();
        }

        private void rbDirection_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked)
                return;

            CompleteDirection selected = sender == rbVertical ? CompleteDirection.Vertical : CompleteDirection.Horizontal;
            if (selected == direction)
                return;

            direction = selected;
            if (CompleteDirectionChanged != null)
                CompleteDirectionChanged(this, new CompleteDirectionChangedEventArgs(selected));
        }
    }
}
