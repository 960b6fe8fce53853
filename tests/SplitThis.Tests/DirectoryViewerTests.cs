/*
 * Checks that a DirectoryViewer lists a folder's file names sorted by name. It also checks that
 * ShowItems with no argument reads the same folder again, picking up a deleted and an added file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using valreza.BarcodeRecognizer;
using Xunit;

namespace SplitThis.Tests
{
    public class DirectoryViewerTests
    {
        [Fact]
        public void ListsFolderAndListsItAgainOnRefresh()
        {
            string folder = BarcodeRecognizerTests.NewFolder();
            File.WriteAllText(Path.Combine(folder, "b.txt"), "");
            File.WriteAllText(Path.Combine(folder, "a.tif"), "");
            using (DirectoryViewer viewer = new DirectoryViewer())
            {
                ListBox files = BarcodeRecognizerTests.Find<ListBox>(viewer, "lstFiles");

                viewer.ShowItems(folder);
                Assert.Equal(new[] { "a.tif", "b.txt" }, files.Items.Cast<string>());

                File.Delete(Path.Combine(folder, "b.txt"));
                File.WriteAllText(Path.Combine(folder, "c.tif"), "");
                // With no argument the folder given earlier is read again: b.txt is gone and c.tif
                // appears.
                viewer.ShowItems();
                Assert.Equal(new[] { "a.tif", "c.tif" }, files.Items.Cast<string>());
            }
            Directory.Delete(folder, true);
        }
    }
}
