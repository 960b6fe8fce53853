/*
 * Checks the provider that attaches handlers for the viewer's COM events through connection
 * points, using a fake source that hands out cookies from 41 upward and records released ones.
 * Each added handler must get its own sink and cookie, and a sink must call only its own handler.
 * Removing a handler must release only its cookie, and Dispose must release all that remain.
 */
using BelreBex;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using Xunit;

namespace SplitThis.Tests
{
    public class ImageViewerEventProviderTests
    {
        /// <summary>
        /// A connection-point container of the viewer's events, as the COM source would be.
        /// </summary>
        private class EventSource : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Sinks holds the live connections by cookie; Unadvised keeps released cookies in the
            /// order they were released.
            /// </summary>
            public readonly Dictionary<int, _IImageViewerEvents> Sinks = new Dictionary<int, _IImageViewerEvents>();
            public readonly List<int> Unadvised = new List<int>();
            /// <summary>
            /// Starts at 40 so that the first Advise returns 41, which the test expects.
            /// </summary>
            private int lastCookie = 40;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                // Fails the test if the provider asks for any interface other than the viewer's
                // event interface.
                Assert.Equal(typeof(_IImageViewerEvents).GUID, riid);
                ppCP = this;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, (_IImageViewerEvents)pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                Sinks.Remove(dwCookie);
                Unadvised.Add(dwCookie);
            }

            /// <summary>
            /// Members the provider should not call throw, so any call to them fails the test.
            /// </summary>
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        [Fact]
        public void EachHandlerHasItsOwnCookieAndDisposeUnadvisesTheRest()
        {
            EventSource source = new EventSource();
            _IImageViewerEvents_EventProvider provider = new _IImageViewerEvents_EventProvider(source);
            _IImageViewerEvents_Event events = provider;
            List<string> calls = new List<string>();
            _IImageViewerEvents_MouseDownEventHandler first = (x, y, imgx, imgy) => calls.Add("first " + x + "," + y + "," + imgx + "," + imgy);
            _IImageViewerEvents_MouseDownEventHandler second = (x, y, imgx, imgy) => calls.Add("second");

            events.MouseDown += first;
            events.MouseDown += second;
            Assert.Equal(new[] { 41, 42 }, source.Sinks.Keys);

            // Sink 41 belongs to first, and its MouseDown passes x, y and the image coordinates
            // through in order. No ImageLoaded handler was added, so that call adds nothing to
            // calls.
            source.Sinks[41].MouseDown(1, 2, 3, 4);
            source.Sinks[41].ImageLoaded();
            Assert.Equal(new[] { "first 1,2,3,4" }, calls);

            // Removing first releases cookie 41 only; 42 stays advised until Dispose.
            events.MouseDown -= first;
            Assert.Equal(new[] { 41 }, source.Unadvised);

            provider.Dispose();
            Assert.Equal(new[] { 41, 42 }, source.Unadvised);
            Assert.Empty(source.Sinks);
        }
    }
}
