/*
 * About dialog that fills in the product name and version once its controls are built.
 */
using System.Windows.Forms;

namespace SplitThis
{
    public partial class frmInfo : Form
    {
        public frmInfo()
        {
            InitializeComponent();
            lbProductName.Text = Application.ProductName;
            lbVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
