// Stand-in for the native BelreBex COM server, which can't be had on this machine (there is no
// COM under Mono). Register() plugs it in behind BelreBex's own runtime wrapper, so that
// `new TIFFUtils()` reaches this class. Only SplitByPages is called; it does the real work with
// BitMiracle.LibTiff.NET. The other members are not called and throw NotSupportedException.
using BelreBex;
using BitMiracle.LibTiff.Classic;
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Stubs
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TIFFUtilsServer : ITIFFUtils
    {
        private static readonly TiffTag[] PageTags =
        {
            TiffTag.IMAGEWIDTH, TiffTag.IMAGELENGTH, TiffTag.BITSPERSAMPLE, TiffTag.SAMPLESPERPIXEL,
            TiffTag.COMPRESSION, TiffTag.PHOTOMETRIC, TiffTag.FILLORDER, TiffTag.ORIENTATION,
            TiffTag.PLANARCONFIG, TiffTag.ROWSPERSTRIP, TiffTag.TILEWIDTH, TiffTag.TILELENGTH,
            TiffTag.XRESOLUTION, TiffTag.YRESOLUTION, TiffTag.RESOLUTIONUNIT, TiffTag.PREDICTOR,
            TiffTag.T4OPTIONS, TiffTag.T6OPTIONS, TiffTag.EXTRASAMPLES, TiffTag.SAMPLEFORMAT,
            TiffTag.COLORMAP, TiffTag.JPEGTABLES, TiffTag.YCBCRSUBSAMPLING
        };

        /// <summary>
        /// Installs the creation callback that Mono's COM wrapper asks for before CoCreateInstance:
        /// each new TIFFUtilsClass is then served by a new TIFFUtilsServer.
        /// </summary>
        public static void Register()
        {
            FieldInfo field = typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static);
            Hashtable callbacks = (Hashtable)field.GetValue(null);
            lock (callbacks)
            {
                callbacks[typeof(TIFFUtilsClass)] = (ObjectCreationDelegate)(aggregator => Marshal.GetIUnknownForObject(new TIFFUtilsServer()));
            }
        }

        /// <summary>
        /// pageSequenceStr lists the parts as 1-based page ranges separated by commas ("1,2-3,4-5");
        /// part k (1-based) is written to nameTemplate with {0} replaced by k.
        /// </summary>
        public void SplitByPages(string sourceFileName, string nameTemplate, string pageSequenceStr)
        {
            using (Tiff source = Tiff.Open(sourceFileName, "r"))
            {
                if (source == null)
                    throw new IOException("Keine lesbare TIFF-Datei: " + sourceFileName);

                int pageCount = source.NumberOfDirectories();
                string[] parts = pageSequenceStr.Split(',');
                for (int part = 0; part < parts.Length; part++)
                {
                    string[] range = parts[part].Split('-');
                    int first = int.Parse(range[0].Trim());
                    int last = int.Parse(range[range.Length - 1].Trim());
                    if (range.Length > 2 || first < 1 || last < first || last > pageCount)
                        throw new ArgumentOutOfRangeException("pageSequenceStr", parts[part]);

                    using (Tiff destination = Tiff.Open(nameTemplate.Replace("{0}", (part + 1).ToString()), "w"))
                    {
                        for (int page = first; page <= last; page++)
                        {
                            source.SetDirectory((short)(page - 1));
                            CopyPage(source, destination);
                        }
                    }
                }
            }
        }

        private static void CopyPage(Tiff source, Tiff destination)
        {
            foreach (TiffTag tag in PageTags)
            {
                FieldValue[] values = source.GetField(tag);
                if (values != null)
                    destination.SetField(tag, Array.ConvertAll(values, value => value.Value));
            }

            bool tiled = source.IsTiled();
            int chunks = tiled ? source.NumberOfTiles() : source.NumberOfStrips();
            for (int chunk = 0; chunk < chunks; chunk++)
            {
                byte[] data = new byte[tiled ? source.RawTileSize(chunk) : source.RawStripSize(chunk)];
                if (tiled)
                {
                    source.ReadRawTile(chunk, data, 0, data.Length);
                    destination.WriteRawTile(chunk, data, data.Length);
                }
                else
                {
                    source.ReadRawStrip(chunk, data, 0, data.Length);
                    destination.WriteRawStrip(chunk, data, data.Length);
                }
            }
            destination.WriteDirectory();
        }

        public void SplitByPage(string sourceFileName, int pageNumber, string destFileName1, string destFileName2)
        {
            throw new NotSupportedException();
        }

        public void SplitToPortions(string sourceFileName, string nameTemplate, int portionSize)
        {
            throw new NotSupportedException();
        }

        public void Merge(string fileName, string otherFileName)
        {
            throw new NotSupportedException();
        }

        public void DeletePage(string fileName, int pageNumber)
        {
            throw new NotSupportedException();
        }
    }
}
