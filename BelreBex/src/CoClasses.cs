/*
 * Declares managed wrappers for the COM classes of an imaging library: image objects that load,
 * transform and save pictures, a collection that writes images into a TIFF, a viewer control, a
 * license manager, TIFF file utilities and a scanning control, along with the enums and event
 * types they use. None of the classes has a managed body. Each is marked ComImport with a CLSID,
 * and every member is extern, so the runtime creates the registered COM object and forwards each
 * call to it. Events travel the other way: the viewer calls its dispatch source interface, and the
 * runtime raises the matching managed events. CS1591 is disabled because the public members have
 * no XML documentation.
 */
#pragma warning disable CS1591

namespace BelreBex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A creatable COM class, because FCanCreate lets `new ImageObjectClass()` activate the
    /// registered object by its Guid. ClassInterfaceType.None means callers reach it only through
    /// the interfaces it lists. Every operation, from loading through transforming and saving, acts
    /// on the image held inside the COM object. Calls on one instance therefore share that state
    /// and build on one another.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FB592E29-EF46-4BBA-A15C-8249ECD70AE9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ImageObjectClass : IImageObject, ImageObject
    {
        
        /// <summary>
        /// Each DispId is the dispatch number the COM server gives the member, and late-bound
        /// callers use it to find the member. The numbers in this class are not in sequence, and
        /// each must keep its declared value. Changing one sends a call to a different member or to
        /// none.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromFile(
                    [MarshalAs(UnmanagedType.BStr)] string fileName, 
                    int frame);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromBitmap(
                    int hBmp, 
                    int hPalette);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromDIB(int hDIB);
        
        /// <summary>
        /// The data arrives as an Array passed by reference, with a separate length, so the server
        /// receives both the buffer and how many bytes of it to read. `frame` selects which frame
        /// to load, as it does in LoadFromFile.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadFromMemFile(
                    ref Array fileData, 
                    int dataLen, 
                    int frame);
        
        /// <summary>
        /// The compression argument takes a TIFFCompressionEnum value, passed to the server as its
        /// plain integer.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToFileTIFF(
                    [MarshalAs(UnmanagedType.BStr)] string fileName, 
                    TIFFCompressionEnum compression);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToFileJPEG(
                    [MarshalAs(UnmanagedType.BStr)] string fileName, 
                    int quality);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToFileBMP([MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToFilePNG([MarshalAs(UnmanagedType.BStr)] string fileName);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToGrayScale();
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Flip();
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Mirror();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Negative();
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RotateRight();
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RotateLeft();
        
        /// <summary>
        /// The angle is a float. The two enums pick how new pixels are computed and what fills the
        /// area that the rotated image no longer covers. Both enums start at 1, so casting a zero
        /// into either yields no named member.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate(
                    float angle, 
                    InterpolationMethodEnum inMethod, 
                    OverflowMethodEnum ofMethod);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Binarize(BinarizationMethodEnum method);
        
        /// <summary>
        /// The result comes back through the ref parameter, not as a return value. The caller must
        /// pass a variable and read it after the call.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSkewAngle(ref float angle);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Despeckle();
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Dilate();
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Erode();
        
        /// <summary>
        /// `threshold` is the input, and the answer is written into `pVal`, the same ref pattern
        /// GetSkewAngle uses.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsBlank(
                    int threshold, 
                    ref bool pVal);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ChangeBrightnessContrast(
                    int brightness, 
                    int contrast);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsGrayScale(ref bool pVal);
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFrame(int frame);
        
        /// <summary>
        /// After a failed call, this fetches the server's message text into the ref string. The
        /// message belongs to the object, so call it on the same instance that failed.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLastErrorText([MarshalAs(UnmanagedType.BStr)] ref string errorText);
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.BStr)] string fileName);
    }
    
    /// <summary>
    /// A creatable COM collection of image objects. Add, Insert and Remove take the ImageObject
    /// interface, so items must be COM image objects such as ImageObjectClass instances, not
    /// arbitrary managed objects.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("2A4DB1F5-4B2E-4C88-A9A6-F84FAC49A73A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ImageObjectCollectionClass : IImageObjectCollection, ImageObjectCollection
    {
        
        /// <summary>
        /// MarshalAs(UnmanagedType.Interface) hands the server an interface pointer to the item,
        /// not a copy of its data.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ImageObject Item);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ImageObject Item);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAt(int index);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Insert(
                    int index, 
                    [MarshalAs(UnmanagedType.Interface)] ImageObject Item);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveToFileTIFF(
                    [MarshalAs(UnmanagedType.BStr)] string fileName, 
                    TIFFCompressionEnum compression);
    }
    
    /// <summary>
    /// Marked both FCanCreate and FControl, which flags it in the type library as a control that
    /// can be created. ComSourceInterfaces names _IImageViewerEvents as its outgoing interface. The
    /// runtime uses that interface to connect the three events below to the server's callbacks.
    /// </summary>
    [Guid("19DF1950-F74D-4834-BAC7-8972BD5A9EF4")]
    [ComSourceInterfaces(typeof(_IImageViewerEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ImageViewerClass : IImageViewer, ImageViewer, _IImageViewerEvents_Event
    {
        /// <summary>
        /// These events have no managed add or remove bodies. The runtime supplies them through the
        /// _IImageViewerEvents_Event interface and maps each one to the source-interface method of
        /// the same name.
        /// </summary>
        public virtual extern event _IImageViewerEvents_MouseDownEventHandler MouseDown;
        public virtual extern event _IImageViewerEvents_MouseUpEventHandler MouseUp;
        public virtual extern event _IImageViewerEvents_ImageLoadedEventHandler ImageLoaded;
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetPages();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomIn();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomOut();
    }

    /// <summary>
    /// Passes license keys and activation data to the COM server. Results come back through ref
    /// string parameters, not as return values.
    /// </summary>
    [Guid("64F9C23E-14E8-4D86-86AE-DC5A045AEC39")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class LicManagerClass : ILicManager, LicManager
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AddLicenseKey([MarshalAs(UnmanagedType.BStr)] string licenseKey);

        /// <summary>
        /// The error text is written into the ref `errorMessage` argument. Callers pass a variable
        /// and read it after the call, much as they do with GetLastErrorText on image objects.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ActivateLicenseOnline(
            [MarshalAs(UnmanagedType.BStr)] string licenseKey,
            [MarshalAs(UnmanagedType.BStr)] ref string errorMessage);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetActivationLink(
            [MarshalAs(UnmanagedType.BStr)] string licenseKey,
            [MarshalAs(UnmanagedType.BStr)] ref string activationLink);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetActivationCode([MarshalAs(UnmanagedType.BStr)] string ActivationCode);
    }

    /// <summary>
    /// Values start at 1 and run without gaps to 16. The server receives the integer, so the
    /// numbers must stay as declared.
    /// </summary>
    public enum InterpolationMethodEnum
    {
        IM_NEAREST_NEIGHBOUR = 1,
        IM_BILINEAR = 2,
        IM_BSPLINE = 3,
        IM_BICUBIC = 4,
        IM_BICUBIC2 = 5,
        IM_LANCZOS = 6,
        IM_BOX = 7,
        IM_HERMITE = 8,
        IM_HAMMING = 9,
        IM_SINC = 10,
        IM_BLACKMAN = 11,
        IM_BESSEL = 12,
        IM_GAUSSIAN = 13,
        IM_QUADRATIC = 14,
        IM_MITCHELL = 15,
        IM_CATROM = 16,
    }
    
    /// <summary>
    /// The values run from 1 to 6. They control what Rotate puts where the rotated image leaves
    /// uncovered pixels.
    /// </summary>
    public enum OverflowMethodEnum
    {
        OM_COLOR = 1,
        OM_BACKGROUND = 2,
        OM_TRANSPARENT = 3,
        OM_WRAP = 4,
        OM_REPEAT = 5,
        OM_MIRROR = 6,
    }
    
    /// <summary>
    /// Values 1 through 7 and 32773 are the codes the TIFF standard's Compression tag uses.
    /// TIFFC_Unknown, 0, is not one of those codes.
    /// </summary>
    public enum TIFFCompressionEnum
    {
        TIFFC_Unknown = 0,
        TIFFC_None = 1,
        TIFFC_CCITTRLE = 2,
        TIFFC_CCITTFAX3 = 3,
        TIFFC_CCITTFAX4 = 4,
        TIFFC_LZW = 5,
        TIFFC_OJPEG = 6,
        TIFFC_JPEG = 7,
        /// <summary>
        /// PackBits lies far outside the 0–7 run because the TIFF standard assigns it the code
        /// 32773.
        /// </summary>
        TIFFC_PACKBITS = 32773,
    }
    
    /// <summary>
    /// This ComSourceInterfaces uses the string form of the attribute: the source interface's full
    /// name, followed by a double null that ends the list. The managed events come from
    /// _ITIFFUtilsEvents_Event. Each method works on file names, not on loaded image objects.
    /// </summary>
    [Guid("85EE5D41-C409-429A-87AB-B2E3062B638C")]
    [ComSourceInterfaces("BelreBex._ITIFFUtilsEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class TIFFUtilsClass : ITIFFUtils, TIFFUtils, _ITIFFUtilsEvents_Event
    {
        
        /// <summary>
        /// Takes one source file, a page number and two destination names. The page number decides
        /// where the source is divided between the two outputs.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SplitByPage(
                    [MarshalAs(UnmanagedType.BStr)] string sourceFileName, 
                    int pageNumber, 
                    [MarshalAs(UnmanagedType.BStr)] string destFileName1, 
                    [MarshalAs(UnmanagedType.BStr)] string destFileName2);
        
        /// <summary>
        /// Output names come from `nameTemplate`, and the pages come from `pageSequenceStr`. That
        /// string's syntax is parsed by the server, not here.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SplitByPages(
                    [MarshalAs(UnmanagedType.BStr)] string sourceFileName, 
                    [MarshalAs(UnmanagedType.BStr)] string nameTemplate, 
                    [MarshalAs(UnmanagedType.BStr)] string pageSequenceStr);
        
        /// <summary>
        /// Divides the source into files holding `portionSize` pages each, named from
        /// `nameTemplate`.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SplitToPortions(
                    [MarshalAs(UnmanagedType.BStr)] string sourceFileName, 
                    [MarshalAs(UnmanagedType.BStr)] string nameTemplate, 
                    int portionSize);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Merge(
                    [MarshalAs(UnmanagedType.BStr)] string fileName, 
                    [MarshalAs(UnmanagedType.BStr)] string otherFileName);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeletePage(
                    [MarshalAs(UnmanagedType.BStr)] string fileName, 
                    int pageNumber);
    }
    
    /// <summary>
    /// Marked FControl like the viewer. Its events come through the string-form _ITwainEvents
    /// source interface.
    /// </summary>
    [Guid("E01EC6D2-86F6-4276-9AB3-8764729310C1")]
    [ComSourceInterfaces("BelreBex._ITwainEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class TwainClass : ITwain, Twain, _ITwainEvents_Event
    {
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any acquired result has to arrive through the
        /// source-interface events, not as a return value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Acquire();
    }

    /// <summary>
    /// The outgoing interface the viewer calls. Because it is IDispatch-only, the server invokes
    /// each method through its DispId. The numbers 1 to 3 must therefore match what the server
    /// fires, or the callback goes to the wrong handler or is dropped.
    /// </summary>
    [Guid("5055B371-3B77-4BFB-BCA4-676A0C73892D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _IImageViewerEvents
    {
        
        /// <summary>
        /// PreserveSig keeps the raw signature, so these methods are not rewritten into
        /// HRESULT-returning forms. `[In]` marks every coordinate as passed one way, into the
        /// handler.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown(
                [In()] int x, 
                [In()] int y, 
                [In()] int imgx, 
                [In()] int imgy);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(
                [In()] int x, 
                [In()] int y, 
                [In()] int imgx, 
                [In()] int imgy);
        
        /// <summary>
        /// Takes no arguments, so handlers learn only that the event fired, not any detail about
        /// the image.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ImageLoaded();
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees. They exist only to type the
    /// managed events, and their parameter lists copy the source-interface methods so handlers get
    /// the same four integers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IImageViewerEvents_MouseDownEventHandler(
                [In()] int x, 
                [In()] int y, 
                [In()] int imgx, 
                [In()] int imgy);
    
    [ComVisible(false)]
    public delegate void _IImageViewerEvents_MouseUpEventHandler(
                [In()] int x, 
                [In()] int y, 
                [In()] int imgx, 
                [In()] int imgy);
    
    /// <summary>
    /// Has no parameters, matching _IImageViewerEvents.ImageLoaded.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IImageViewerEvents_ImageLoadedEventHandler();
}
