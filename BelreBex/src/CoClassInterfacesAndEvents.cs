/*
 * Declares the COM interop surface used from .NET. Each coclass interface carries the IID of its
 * I-interface and names a class through CoClass, so `new` on the interface creates that class. The
 * dispatch source interfaces and the `_Event` interfaces are paired through ComEventInterface,
 * which ties .NET events on the coclass to an event provider type. Each provider's Finalize, under
 * a lock on the provider, passes its connection point and sink list to EventProviders.Release,
 * stores the null it returns and drops the list.
 */
#pragma warning disable CS1591

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SplitThis.Tests")]

namespace BelreBex
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Coclass interfaces: each carries the IID of its I-interface, and new on it creates the
    /// class named by CoClass.
    /// </summary>
    [ComImport()]
    [Guid("C6D0552B-EC2F-4268-B870-F3A411DC856C")]
    [CoClass(typeof(AnnotationCollectionClass))]
    public interface AnnotationCollection : IAnnotationCollection
    {
    }

    [ComImport()]
    [Guid("305D0862-D37B-4F2B-BFF7-282AD497721A")]
    [CoClass(typeof(ImageObjectClass))]
    public interface ImageObject : IImageObject
    {
    }

    [ComImport()]
    [Guid("EDD8D93F-CFEE-4CD2-A82E-EA8CB26E409E")]
    [CoClass(typeof(ImageObjectCollectionClass))]
    public interface ImageObjectCollection : IImageObjectCollection
    {
    }

    /// <summary>
    /// ImageViewer also inherits _IImageViewerEvents_Event, so MouseDown, MouseUp and ImageLoaded
    /// handlers can be attached straight to the object and reach COM through
    /// _IImageViewerEvents_EventProvider.
    /// </summary>
    [ComImport()]
    [Guid("77E33D44-5387-4EB9-AA11-2E193D63999C")]
    [CoClass(typeof(ImageViewerClass))]
    public interface ImageViewer : IImageViewer, _IImageViewerEvents_Event
    {
    }

    [ComImport()]
    [Guid("802E706A-DA7C-4BA8-8A49-B30EB90FE8A7")]
    [CoClass(typeof(LicManagerClass))]
    public interface LicManager : ILicManager
    {
    }

    /// <summary>
    /// TIFFUtils inherits _ITIFFUtilsEvents_Event, which declares no events, so a TIFFUtils object
    /// offers no event to subscribe to.
    /// </summary>
    [ComImport()]
    [Guid("66E408AF-3D0F-41A8-BA4E-0EEDE82ACE94")]
    [CoClass(typeof(TIFFUtilsClass))]
    public interface TIFFUtils : ITIFFUtils, _ITIFFUtilsEvents_Event
    {
    }

    [ComImport()]
    [Guid("502F44F6-FADA-42AD-8E94-58DBC0B45A30")]
    [CoClass(typeof(TwainClass))]
    public interface Twain : ITwain, _ITwainEvents_Event
    {
    }

    /// <summary>
    /// Source interfaces without members; their IIDs are the ones the EventProviders look up.
    /// </summary>
    [Guid("C6F7E45B-4095-4895-B96C-D3BDA8C1A6D4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ITIFFUtilsEvents
    {
    }

    [Guid("6098AD6D-1A23-49B5-AACC-28AE1929DCAA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _ITwainEvents
    {
    }

    /// <summary>
    /// ComEventInterface pairs the source interface with its provider type, and ComVisible(false)
    /// keeps this .NET-only event interface out of COM.
    /// </summary>
    [ComEventInterface(typeof(_ITIFFUtilsEvents), typeof(_ITIFFUtilsEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ITIFFUtilsEvents_Event
    {
    }

    [ComEventInterface(typeof(_ITwainEvents), typeof(_ITwainEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ITwainEvents_Event
    {
    }

    [ComEventInterface(typeof(_IImageViewerEvents), typeof(_IImageViewerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IImageViewerEvents_Event
    {
        /// <summary>
        /// Each event here is routed by the provider's explicit implementations to its add_ and
        /// remove_ methods.
        /// </summary>
        event _IImageViewerEvents_MouseDownEventHandler MouseDown;

        event _IImageViewerEvents_MouseUpEventHandler MouseUp;

        event _IImageViewerEvents_ImageLoadedEventHandler ImageLoaded;
    }

#pragma warning disable CS0465
    internal sealed partial class _ITIFFUtilsEvents_EventProvider
    {
        public void Finalize()
        {
            // Locking the provider serializes concurrent Finalize calls, so only one of them
            // releases the connection point.
            lock (this)
            {
                // Release always returns null, so a second Finalize finds the field empty and
                // returns at once. The lambda reads each sink helper's cookie for Unadvise.
                m_ConnectionPoint = EventProviders.Release(m_ConnectionPoint, m_aEventSinkHelpers, sink => ((_ITIFFUtilsEvents_SinkHelper)sink).m_dwCookie);
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _ITwainEvents_EventProvider
    {
        public void Finalize()
        {
            lock (this)
            {
                m_ConnectionPoint = EventProviders.Release(m_ConnectionPoint, m_aEventSinkHelpers, sink => ((_ITwainEvents_SinkHelper)sink).m_dwCookie);
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _IImageViewerEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementations forward subscription and removal to the provider's add_ and
        /// remove_ methods.
        /// </summary>
        event _IImageViewerEvents_MouseDownEventHandler _IImageViewerEvents_Event.MouseDown
        {
            add { add_MouseDown(value); }
            remove { remove_MouseDown(value); }
        }

        event _IImageViewerEvents_MouseUpEventHandler _IImageViewerEvents_Event.MouseUp
        {
            add { add_MouseUp(value); }
            remove { remove_MouseUp(value); }
        }

        event _IImageViewerEvents_ImageLoadedEventHandler _IImageViewerEvents_Event.ImageLoaded
        {
            add { add_ImageLoaded(value); }
            remove { remove_ImageLoaded(value); }
        }

        public void Finalize()
        {
            lock (this)
            {
                m_ConnectionPoint = EventProviders.Release(m_ConnectionPoint, m_aEventSinkHelpers, sink => ((_IImageViewerEvents_SinkHelper)sink).m_dwCookie);
                m_aEventSinkHelpers = null;
            }
        }
    }
#pragma warning restore CS0465

    /// <summary>
    /// Holds the release logic that the three providers share.
    /// </summary>
    internal static class EventProviders
    {
        /// <summary>
        /// Unadvises every sink's cookie and releases the connection point. Failures are ignored,
        /// as the source may already be gone at shutdown. Returns null for the provider's field.
        /// </summary>
        internal static System.Runtime.InteropServices.ComTypes.IConnectionPoint Release(System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint, System.Collections.ArrayList sinkHelpers, Func<object, int> cookie)
        {
            // A null connection point means nothing was advised or the point is already released,
            // so there is nothing to do.
            if (connectionPoint == null)
            {
                return null;
            }
            // If one Unadvise throws, the remaining sinks are not unadvised, but the second try
            // still releases the connection point.
            try
            {
                if (sinkHelpers != null)
                {
                    foreach (object sinkHelper in sinkHelpers)
                    {
                        connectionPoint.Unadvise(cookie(sinkHelper));
                    }
                }
            }
            catch (Exception)
            {
            }
            try
            {
                // Decrements the runtime-callable wrapper's reference count on the connection
                // point.
                Marshal.ReleaseComObject(connectionPoint);
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
