/*
 * Managed bindings for a COM imaging library: event providers and sink helpers connect .NET
 * delegates to COM connection points, and the ComImport types and enums describe the library's
 * interfaces so that calls are forwarded to COM objects. Each event provider casts the object
 * given to its constructor to IConnectionPointContainer, and its Init looks up the connection
 * point for its own event interface. The image viewer provider calls Init lazily from its add
 * methods and keeps one sink helper per added handler. Each sink is advised to the connection
 * point, stores the cookie that Unadvise later needs, and calls its delegate when the COM source
 * raises the matching event. When that provider removes its last sink, it releases the connection
 * point and drops its list, so the next add starts over from Init.
 */
namespace BelreBex {
    /// <summary>
    /// Hidden from type-library browsers. ClassInterfaceType.None makes COM see only the
    /// implemented event interface, not a generated class interface, which is the shape a
    /// connection point calls into.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ITIFFUtilsEvents_SinkHelper : _ITIFFUtilsEvents {
        /// <summary>
        /// Cookie that IConnectionPoint.Advise hands back for this sink; it stays 0 until Advise
        /// writes the real value and is the only key Unadvise accepts.
        /// </summary>
        public int m_dwCookie;
        internal _ITIFFUtilsEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _ITIFFUtilsEvents_EventProvider : _ITIFFUtilsEvents_Event, System.IDisposable {
        /// <summary>
        /// Source object as seen through IConnectionPointContainer; it is set once by the
        /// constructor and used only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until Init runs, then holds the sink helpers created for this provider.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init finds the point; this provider has no other way to advise sinks.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init() {
            // The ID of the outgoing event interface must match a connection point the source
            // exposes.
            System.Guid tempGuid = typeof(_ITIFFUtilsEvents).GUID;
            // A failing HRESULT from FindConnectionPoint surfaces as a COMException, so the list
            // below is then never created.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object is not a connection point container.
        /// Nothing else is contacted until Init runs.
        /// </summary>
        public _ITIFFUtilsEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize so that the garbage collector does not
        /// run the finalizer a second time for this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IImageViewerEvents_SinkHelper : _IImageViewerEvents {
        /// <summary>
        /// Each sink built by the provider's add methods gets exactly one of these three delegates.
        /// The other two stay null, so this sink ignores those events.
        /// </summary>
        public _IImageViewerEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _IImageViewerEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _IImageViewerEvents_ImageLoadedEventHandler m_ImageLoadedDelegate;
        /// <summary>
        /// Written by Advise in the provider's add methods and read back by its remove methods for
        /// Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM source through the event interface; all four coordinates are passed on
        /// to the delegate unchanged.
        /// </summary>
        public void MouseDown(int x, int y, int imgx, int imgy) {
            // A sink whose delegate is null ignores the event.
            if (m_MouseDownDelegate != null) {
                m_MouseDownDelegate(x, y, imgx, imgy);
                return;
            }
        }

        /// <summary>
        /// Same pattern as MouseDown: the event is dropped when no MouseUp delegate is attached.
        /// </summary>
        public void MouseUp(int x, int y, int imgx, int imgy) {
            if (m_MouseUpDelegate != null) {
                m_MouseUpDelegate(x, y, imgx, imgy);
                return;
            }
        }

        /// <summary>
        /// Takes no arguments; it calls the ImageLoaded delegate only if this sink was created for
        /// that event.
        /// </summary>
        public void ImageLoaded() {
            if (m_ImageLoadedDelegate != null) {
                m_ImageLoadedDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks; each one starts with no cookie
        /// and no delegates.
        /// </summary>
        internal _IImageViewerEvents_SinkHelper() {
            m_dwCookie = 0;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_ImageLoadedDelegate = null;
        }
    }

    internal sealed partial class _IImageViewerEvents_EventProvider : _IImageViewerEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once in the constructor and kept for the provider's lifetime, so Init can run again
        /// after a full teardown.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared by all three events. It is null both before the first add and after the last sink
        /// is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all three events; it is released and nulled together with the list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs on the first add and again on the first add after a full teardown. Each run
        /// replaces the list with a new empty one.
        /// </summary>
        private void Init() {
            System.Guid tempGuid = typeof(_IImageViewerEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Creates a dedicated sink for this handler and advises it, so every added handler is its
        /// own COM connection.
        /// </summary>
        public void add_MouseDown(_IImageViewerEvents_MouseDownEventHandler handler) {
            // Locks on the provider itself, so adds and removes for all three events are
            // serialized on one monitor around the shared list and connection point.
            System.Threading.Monitor.Enter(this);
            try {
                // Covers both a fresh provider and one whose last sink was removed; in either case
                // Init looks the point up again.
                if (m_ConnectionPoint == null) {
                    Init();
                }
                // The same delegate added twice gets two sinks and two Advise calls, so it is
                // invoked twice per event until it is removed twice.
                _IImageViewerEvents_SinkHelper tempSinkHelper = new _IImageViewerEvents_SinkHelper();
                // Advise writes the cookie straight into the sink's field. The delegate is
                // assigned only afterwards, so an event raised in between meets a null delegate
                // and is dropped. If Advise throws, the sink never reaches the list.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_MouseDownDelegate = handler;
                // The list is the only record of the cookie, so a sink missing from it could never
                // be unadvised by this provider.
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink whose MouseDown delegate equals the handler, removes it and
        /// unadvises it. A handler that was never added, or a null list, makes this a no-op.
        /// </summary>
        public void remove_MouseDown(_IImageViewerEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    // count is read before the loop. RemoveAt shifts later items down, but the
                    // loop breaks right after any removal, so no item is skipped or read out of
                    // range.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IImageViewerEvents_SinkHelper sinkHelper = (_IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The null check skips sinks made for MouseUp or ImageLoaded, which share
                        // this list. Delegate Equals matches on the same target and method.
                        if ((null != sinkHelper.m_MouseDownDelegate) && (sinkHelper.m_MouseDownDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The sink leaves the list before Unadvise runs, so if Unadvise
                            // throws, the sink is already gone from the list.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count holds the size before removal, so a value above 1 means other
                            // sinks remain. For example, with one MouseDown and one ImageLoaded
                            // sink, count is 2, one sink goes, and the connection point is kept.
                            if (count > 1) {
                                break;
                            }
                            // count was 1, so no sinks remain: the wrapper for the connection
                            // point is released and both fields are nulled. The next add sees the
                            // null and calls Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_MouseDown, but the new sink carries only the MouseUp delegate.
        /// </summary>
        public void add_MouseUp(_IImageViewerEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IImageViewerEvents_SinkHelper tempSinkHelper = new _IImageViewerEvents_SinkHelper();
                // Cookie first, then the delegate, as in add_MouseDown; a MouseUp raised in
                // between is ignored by the sink.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_MouseDown, matching only on m_MouseUpDelegate.
        /// </summary>
        public void remove_MouseUp(_IImageViewerEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IImageViewerEvents_SinkHelper sinkHelper = (_IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_MouseUpDelegate) && (sinkHelper.m_MouseUpDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // More sinks remained before this removal, so the shared connection
                            // point stays open for them.
                            if (count > 1) {
                                break;
                            }
                            // Last sink of any event gone: release and null out, so the next add
                            // of any event calls Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as the other add methods, with only the ImageLoaded delegate set on the new
        /// sink.
        /// </summary>
        public void add_ImageLoaded(_IImageViewerEvents_ImageLoadedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IImageViewerEvents_SinkHelper tempSinkHelper = new _IImageViewerEvents_SinkHelper();
                // The cookie is stored on the sink before the handler is attached, so an early
                // ImageLoaded call finds no delegate and returns.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_ImageLoadedDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first sink whose ImageLoaded delegate equals the handler; further sinks
        /// for that handler stay advised.
        /// </summary>
        public void remove_ImageLoaded(_IImageViewerEvents_ImageLoadedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IImageViewerEvents_SinkHelper sinkHelper = (_IImageViewerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if ((null != sinkHelper.m_ImageLoadedDelegate) && (sinkHelper.m_ImageLoadedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // For example, with two ImageLoaded sinks, count is 2 and only the
                            // matching one is unadvised.
                            if (count > 1) {
                                break;
                            }
                            // Reached only when count was 1, so the list is empty after RemoveAt
                            // and can be dropped with the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; the connection point is not looked up until the first add.
        /// </summary>
        public _IImageViewerEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Finalize runs directly here; SuppressFinalize then keeps the garbage collector from
        /// running it again.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ITwainEvents_SinkHelper : _ITwainEvents {
        /// <summary>
        /// Set by Advise when the sink is attached; it remains 0 until then.
        /// </summary>
        public int m_dwCookie;
        internal _ITwainEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _ITwainEvents_EventProvider : _ITwainEvents_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for _ITwainEvents; a failure throws before the list is
        /// created.
        /// </summary>
        private void Init() {
            System.Guid tempGuid = typeof(_ITwainEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast throws if the object is not a connection point container.
        /// </summary>
        public _ITwainEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Finalize is called directly, and SuppressFinalize stops a second run by the garbage
        /// collector.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}

namespace BelreBex {
    /// <summary>
    /// ComImport with FCanCreate: new on this class asks COM to create the object registered under
    /// the Guid attribute, and each extern InternalCall method is forwarded to that object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("1D0FA59D-A405-4DC5-93B4-1B3EFAEC6D4A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class AnnotationCollectionClass : BelreBex.IAnnotationCollection, BelreBex.AnnotationCollection {
        /// <summary>
        /// The DispIds 3, 4 and 5 are the same as those declared on IAnnotationCollection for these
        /// members. The color is passed as an OLE_COLOR value in a uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void AddLine(int x1, int y1, int x2, int y2, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void AddRectangle(int left, int top, int right, int bottom, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// These values reach the COM library as plain integers, so the numbers carry the meaning;
    /// renaming a member does not change what is sent.
    /// </summary>
    public enum AutoSizeModeEnum {
        ASM_None = 0,
        ASM_Stretch = 1,
        ASM_FitToWidth = 2,
        ASM_FitToHeight = 3,
        ASM_BestFit = 4,
    }

    /// <summary>
    /// Passed to IImageObject.Binarize as its integer value.
    /// </summary>
    public enum BinarizationMethodEnum {
        BM_Simple = 0,
        BM_ErrorDiffusion = 1,
    }

    /// <summary>
    /// Dual interface: callable through the vtable, with member order fixing the slots, or through
    /// IDispatch by the DispIds. Reordering members changes which COM method a vtable call reaches.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("C6D0552B-EC2F-4268-B870-F3A411DC856C")]
    public interface IAnnotationCollection {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void AddLine(int x1, int y1, int x2, int y2, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void AddRectangle(int left, int top, int right, int bottom, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint color);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void Clear();
    }

    /// <summary>
    /// A failing HRESULT from any of these calls surfaces as a COMException. GetLastErrorText
    /// returns the library's own message through its ref string.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("305D0862-D37B-4F2B-BFF7-282AD497721A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IImageObject {
        /// <summary>
        /// fileName is marshaled as a BSTR, and frame selects the frame to load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void LoadFromFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, int frame);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        void LoadFromBitmap(int hBmp, int hPalette);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        void LoadFromDIB(int hDIB);
        /// <summary>
        /// The Array travels by reference as a SAFEARRAY, and dataLen is passed separately rather
        /// than taken from the array's length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        void LoadFromMemFile(ref System.Array fileData, int dataLen, int frame);
        /// <summary>
        /// The compression value crosses as the integer of TIFFCompressionEnum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void SaveToFileTIFF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, BelreBex.TIFFCompressionEnum compression);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void SaveToFileJPEG([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, int quality);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        void SaveToFileBMP([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        void SaveToFilePNG([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void ConvertToGrayScale();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void Flip();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void Mirror();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        void Negative();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        void RotateRight();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        void RotateLeft();
        /// <summary>
        /// angle is a float, and both enum arguments cross as their integer values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        void Rotate(float angle, BelreBex.InterpolationMethodEnum inMethod, BelreBex.OverflowMethodEnum ofMethod);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        void Binarize(BelreBex.BinarizationMethodEnum method);
        /// <summary>
        /// The method returns nothing, so the angle comes back through the ref argument; the
        /// caller's starting value is also sent in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        void GetSkewAngle(ref float angle);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        void Despeckle();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        void Dilate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        void Erode();
        /// <summary>
        /// threshold goes in by value, and the result is written back into pVal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        void IsBlank(int threshold, ref bool pVal);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        void ChangeBrightnessContrast(int brightness, int contrast);
        /// <summary>
        /// The answer is written into pVal, because the method itself returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        void IsGrayScale(ref bool pVal);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        void SetFrame(int frame);
        /// <summary>
        /// The string is passed as a BSTR by reference, so the text written by the library replaces
        /// the caller's value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        void GetLastErrorText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string errorText);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("EDD8D93F-CFEE-4CD2-A82E-EA8CB26E409E")]
    public interface IImageObjectCollection {
        /// <summary>
        /// Item is marshaled as an interface pointer to the COM object, not as a copy of its data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void Add([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BelreBex.ImageObject Item);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BelreBex.ImageObject Item);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void RemoveAt(int index);
        /// <summary>
        /// index comes before the item, unlike in Add, which takes the item alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void Insert(int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] BelreBex.ImageObject Item);
        /// <summary>
        /// Takes the same arguments as IImageObject.SaveToFileTIFF, but is called on the
        /// collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void SaveToFileTIFF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, BelreBex.TIFFCompressionEnum compression);
    }

    /// <summary>
    /// Every member here takes no arguments; each is a plain call that is forwarded through the
    /// dual interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("77E33D44-5387-4EB9-AA11-2E193D63999C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IImageViewer {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void Refresh();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void ResetPages();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void ZoomIn();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void ZoomOut();
    }

    /// <summary>
    /// Every string crosses as a BSTR. The two ref strings carry text back from the library after
    /// the call.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("802E706A-DA7C-4BA8-8A49-B30EB90FE8A7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface ILicManager {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void AddLicenseKey([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string licenseKey);
        /// <summary>
        /// errorMessage is passed by reference, so the library can write its message into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void ActivateLicenseOnline([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string licenseKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string errorMessage);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void GetActivationLink([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string licenseKey, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string activationLink);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void SetActivationCode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ActivationCode);
    }

    /// <summary>
    /// File names are passed as BSTRs, and page numbers, sizes and templates are handed to the
    /// library unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("66E408AF-3D0F-41A8-BA4E-0EEDE82ACE94")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface ITIFFUtils {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SplitByPage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceFileName, int pageNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destFileName1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destFileName2);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void SplitByPages([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string nameTemplate, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pageSequenceStr);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void SplitToPortions([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string nameTemplate, int portionSize);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void Merge([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string otherFileName);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void DeletePage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName, int pageNumber);
    }

    /// <summary>
    /// Acquire takes no arguments and returns nothing; a failing HRESULT surfaces as a
    /// COMException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("502F44F6-FADA-42AD-8E94-58DBC0B45A30")]
    public interface ITwain {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Acquire();
    }
}
