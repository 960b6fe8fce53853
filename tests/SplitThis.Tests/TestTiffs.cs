/*
 * Writes multi-page grayscale TIFF files with Code 128 barcodes on chosen pages, and reads back
 * which source pages a file holds. Write draws each page on a white 24-bit bitmap, optionally with
 * a horizontal or turned barcode. WritePage then saves it as one 8-bit TIFF directory. Pages
 * recovers each page's source number from its image height.
 */
using BitMiracle.LibTiff.Classic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ZXing;

namespace SplitThis.Tests
{
    /// <summary>
    /// Makes multi-page TIFF files; page n (1-based) is 600 + n pixels high, so that a written
    /// document tells which source pages it holds.
    /// </summary>
    internal static class TestTiffs
    {
        public const string Vertical = "|";

        /// <summary>
        /// One page per entry: null is a blank page, else the text of a Code 128 barcode on it,
        /// turned by 90 degrees when it starts with Vertical.
        /// </summary>
        public static void Write(string path, params string[] barcodes)
        {
            using (Tiff tiff = Tiff.Open(path, "w"))
            {
                for (int page = 1; page <= barcodes.Length; page++)
                {
                    using (Bitmap bitmap = new Bitmap(600, 600 + page, PixelFormat.Format24bppRgb))
                    {
                        using (Graphics graphics = Graphics.FromImage(bitmap))
                        {
                            graphics.Clear(Color.White);
                            string text = barcodes[page - 1];
                            if (text != null)
                            {
                                bool vertical = text.StartsWith(Vertical);
                                BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.CODE_128 };
                                writer.Options.Width = 400;
                                writer.Options.Height = 150;
                                // The leading marker is stripped so that only the rest becomes
                                // barcode text.
                                using (Bitmap barcode = writer.Write(vertical ? text.Substring(1) : text))
                                {
                                    // A 90 degree turn maps (x, y) to (-y, x), so shifting right
                                    // by the barcode height first keeps the turned barcode at x
                                    // 100 to 100 plus height, inside the 600 wide page.
                                    graphics.TranslateTransform(vertical ? 100 + barcode.Height : 100, 100);
                                    graphics.RotateTransform(vertical ? 90 : 0);
                                    graphics.DrawImage(barcode, 0, 0, barcode.Width, barcode.Height);
                                }
                            }
                        }
                        // The Graphics object is disposed before this call, so all drawing is done
                        // when the pixels are read.
                        WritePage(tiff, bitmap);
                    }
                }
            }
        }

        private static void WritePage(Tiff tiff, Bitmap bitmap)
        {
            tiff.SetField(TiffTag.IMAGEWIDTH, bitmap.Width);
            tiff.SetField(TiffTag.IMAGELENGTH, bitmap.Height);
            // Each page is stored as one 8-bit gray sample per pixel, with 0 as black.
            tiff.SetField(TiffTag.BITSPERSAMPLE, 8);
            tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
            tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
            tiff.SetField(TiffTag.COMPRESSION, Compression.LZW);
            tiff.SetField(TiffTag.ROWSPERSTRIP, 64);
            BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            // The stride can include padding at the end of each row, so the buffer and the row
            // offsets below use the stride, not the width times three.
            byte[] pixels = new byte[data.Stride * bitmap.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bitmap.UnlockBits(data);
            byte[] row = new byte[bitmap.Width];
            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                    row[x] = pixels[y * data.Stride + x * 3];
                tiff.WriteScanline(row, y);
            }
            // Closing the directory finishes this page, so the next call's fields start a new
            // page.
            tiff.WriteDirectory();
        }

        /// <summary>
        /// The source page numbers that a written document holds, in order.
        /// </summary>
        public static int[] Pages(string path)
        {
            using (Tiff tiff = Tiff.Open(path, "r"))
            {
                int[] pages = new int[tiff.NumberOfDirectories()];
                // SetDirectory takes a short index, hence the short loop counter.
                for (short page = 0; page < pages.Length; page++)
                {
                    tiff.SetDirectory(page);
                    // Subtracting the 600 base gives back the source page number, e.g. a height of
                    // 603 means page 3.
                    pages[page] = tiff.GetField(TiffTag.IMAGELENGTH)[0].ToInt() - 600;
                }
                return pages;
            }
        }
    }
}
