/*
 * Connects .NET delegates to the event connection point of a COM object that the constructor
 * receives, so the object's event calls reach the delegates. Each add_ method creates its own
 * _IXceedZipEvents_SinkHelper, advises the connection point with it, stores the delegate in that
 * sink and keeps the sink in a shared list. Each remove_ method finds the first sink holding an
 * equal delegate for that event, unadvises it and drops it. When the last sink is removed, the
 * connection point is released. Every add_ and remove_ runs under a lock on this instance, and the
 * connection point and the sink list are always set or cleared together.
 */
namespace LanriNix
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IXceedZipEvents_EventProvider : _IXceedZipEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the object passed to the constructor, cast to IConnectionPointContainer. Only Init
        /// reads it, so it must be set before any handler is added.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink for each handler added and not yet removed, in the order they were added.
        /// It is null before the first add and again after the last sink is removed, which remove_
        /// methods use to return early.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no connection is open. Every add_ method tests it to decide whether
        /// Init must run first, and it is cleared only when the last sink is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs lazily from the first add_ call, and again from the first add_ after a full
        /// teardown. It asks the container for the connection point of one event interface and
        /// starts an empty sink list. Callers already hold the lock, so two threads cannot both run
        /// it.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // These sixteen bytes form the interface identifier passed to FindConnectionPoint.
            // Changing any byte asks the container for a different connection point.
            Guid iid = new Guid(new byte[] { 0x91, 0x76, 0x79, 0xdb, 0xe0, 0x40, 0xd2, 0x11, 0x9b, 0xd5, 0, 0x60, 8, 0x2a, 0xe3, 0x72 });
            // The out parameter receives the connection point. If the call throws,
            // m_ConnectionPoint stays null, no list is created, and the exception passes out of
            // the add_ method after its finally block releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
            this.m_ConnectionPoint = pCP;
            // A new list is created only here, right after the connection point is stored. This
            // keeps m_ConnectionPoint and m_aEventSinkHelpers both non-null or both null, which
            // the null tests in add_ and remove_ rely on.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler to ListingFile. The handler gets its own sink and its own Advise
        /// cookie, so adding three handlers opens three separate advise connections on the shared
        /// connection point.
        /// </summary>
        public void add_ListingFile(_IXceedZipEvents_ListingFileEventHandler Delegate)
        {
            // Every add_ and remove_ locks on this, so Init, Advise, list changes and the final
            // release never interleave across threads or across different events.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Opens the connection on demand. Until some handler is added, nothing is
                // requested from the container.
                if (null == m_ConnectionPoint)
                    Init();

                // Each sink carries one delegate, stored in the field for this event. Sharing one
                // connection point among many sinks lets remove_ methods release each handler on
                // its own.
                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                // Gives the cookie a known value before Advise overwrites it through the out
                // parameter.
                pSink.m_dwCookie = 0;
                // Registers the sink with the connection point. The cookie written here is the
                // only key Unadvise accepts later, so it must stay with the sink.
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                // The delegate is stored after Advise returns. If Advise throws, this line and the
                // Add are skipped and the list never holds a sink without a cookie.
                pSink.m_ListingFileDelegate = Delegate;
                // After this, the sink is counted by every remove_ method, because they all scan
                // the same list.
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                // Runs on both normal and exceptional exit, so a failing Init or Advise never
                // leaves the lock held.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one handler from ListingFile. It removes only the first sink whose
        /// ListingFile delegate equals the argument. A handler added twice must be removed twice,
        /// and a handler that was never added changes nothing.
        /// </summary>
        public void remove_ListingFile(_IXceedZipEvents_ListingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null means nothing is connected: either no handler was ever added, or the last
                // one was removed and the connection point released. In both cases there is
                // nothing to unadvise.
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                // The count is read before any removal and then serves two purposes: the loop
                // bound and the test for whether the sink being removed is the last one.
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Only this event's field is examined, so a sink created by another add_
                    // method is never matched here. Delegate.Equals compares target and method, so
                    // a new delegate built from the same instance method matches one added
                    // earlier.
                    if ((null != pSink.m_ListingFileDelegate) && (true == pSink.m_ListingFileDelegate.Equals(Delegate)))
                    {
                        // Removing while iterating is allowed only because every path below ends
                        // with break, so the loop never reaches a shifted index.
                        m_aEventSinkHelpers.RemoveAt(i);
                        // Ends the component's calls into this sink, using the cookie that Advise
                        // returned for it.
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        // Example: with sinks for ListingFile and FileStatus, iCount is 2.
                        // Removing the ListingFile handler breaks here, and the FileStatus handler
                        // keeps the connection. A later remove_FileStatus sees iCount 1, fails
                        // this test and falls through to the release below.
                        if (1 < iCount)
                            break;

                        // Reached only when the sink just removed was the only one. The provider
                        // gives up its reference to the connection point, since no handler is left
                        // to use it.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        // Clearing both fields restores the state before any add, so the next add_
                        // runs Init and reconnects.
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a PreviewingFile handler in the same way as add_ListingFile. Adding the same
        /// delegate twice creates two sinks with two cookies, so the component calls it twice for
        /// each event until both are removed.
        /// </summary>
        public void add_PreviewingFile(_IXceedZipEvents_PreviewingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Another event's add_ may already have opened the connection. In that case this
                // handler joins the existing connection point and Init is skipped.
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                // Only the PreviewingFile field of this sink is set. That is what lets
                // remove_PreviewingFile tell its sinks apart from sinks of other events in the
                // shared list.
                pSink.m_PreviewingFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest PreviewingFile sink holding an equal delegate. Because the scan
        /// starts at index 0, duplicates are removed in the order they were added.
        /// </summary>
        public void remove_PreviewingFile(_IXceedZipEvents_PreviewingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // A sink for another event has a different delegate field set, so only
                    // PreviewingFile sinks can match here.
                    if ((null != pSink.m_PreviewingFileDelegate) && (true == pSink.m_PreviewingFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        // The last-sink test counts sinks of every event, not just PreviewingFile.
                        // The connection point stays open while any handler of any event remains.
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an InsertDisk handler. If Advise throws, the exception propagates, no sink is
        /// kept, and a connection opened by Init for this call stays open with an empty list.
        /// </summary>
        public void add_InsertDisk(_IXceedZipEvents_InsertDiskEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_InsertDiskDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes an InsertDisk handler. Passing null matches nothing, because the comparison
        /// requires a non-null stored delegate, so the list is left unchanged.
        /// </summary>
        public void remove_InsertDisk(_IXceedZipEvents_InsertDiskEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_InsertDiskDelegate) && (true == pSink.m_InsertDiskDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        // Example: three sinks, iCount 3. The matching sink is removed and
                        // unadvised, 1 < 3 holds, and the loop ends with two sinks still
                        // connected.
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ZipPreprocessingFile handler. Each call adds exactly one list entry and one
        /// advise connection, whatever other handlers exist.
        /// </summary>
        public void add_ZipPreprocessingFile(_IXceedZipEvents_ZipPreprocessingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                // The connection point is shared by all events, so this Advise adds to the same
                // connection that handlers for other events already use.
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_ZipPreprocessingFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a ZipPreprocessingFile handler. When the list is non-empty but holds no
        /// equal delegate, the loop runs to iCount and returns without any COM call.
        /// </summary>
        public void remove_ZipPreprocessingFile(_IXceedZipEvents_ZipPreprocessingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_ZipPreprocessingFileDelegate) && (true == pSink.m_ZipPreprocessingFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        // Release happens only after Unadvise of the last sink, so the connection
                        // point is never released while a cookie from it is still in the list.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an UnzipPreprocessingFile handler, opening the connection first if no handler
        /// is currently attached.
        /// </summary>
        public void add_UnzipPreprocessingFile(_IXceedZipEvents_UnzipPreprocessingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                // The cookie is written into the sink's own field, so the sink carries everything
                // its later removal needs.
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_UnzipPreprocessingFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes an UnzipPreprocessingFile handler. At most one sink is removed per call,
        /// because each match ends the loop with break.
        /// </summary>
        public void remove_UnzipPreprocessingFile(_IXceedZipEvents_UnzipPreprocessingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_UnzipPreprocessingFileDelegate) && (true == pSink.m_UnzipPreprocessingFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        // Uses the count from before the removal. A value of 1 means the list is
                        // now empty, which is the only case that falls through to the release.
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a SkippingFile handler. Handlers are kept in add order across all events in
        /// one list, and this one is appended at the end.
        /// </summary>
        public void add_SkippingFile(_IXceedZipEvents_SkippingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                // The sink is stored in the list that every remove_ method scans, so its lifetime
                // is tied to a matching remove_SkippingFile call or to a full teardown.
                pSink.m_SkippingFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a SkippingFile handler by delegate equality, not by reference identity, so
        /// an equal delegate built later still finds the sink.
        /// </summary>
        public void remove_SkippingFile(_IXceedZipEvents_SkippingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_SkippingFileDelegate) && (true == pSink.m_SkippingFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        // After this call the provider holds no connection point. Any remove_ call
                        // that follows returns early at its null test until a new add_ reconnects.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a RemovingFile handler in the same way as the other add_ methods: lock,
        /// connect if needed, advise a new sink, store the delegate, record the sink.
        /// </summary>
        public void add_RemovingFile(_IXceedZipEvents_RemovingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_RemovingFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a RemovingFile handler. The early return keeps it from touching a released
        /// connection point when called after all handlers are gone.
        /// </summary>
        public void remove_RemovingFile(_IXceedZipEvents_RemovingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_RemovingFileDelegate) && (true == pSink.m_RemovingFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        // When other sinks remain, nothing is released and the connection point
                        // stays shared by the remaining handlers of every event.
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a TestingFile handler. The lock is held across Advise, so a concurrent
        /// remove_ on another thread cannot release the connection point halfway through this call.
        /// </summary>
        public void add_TestingFile(_IXceedZipEvents_TestingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_TestingFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a TestingFile handler, removing the first equal delegate found in add
        /// order.
        /// </summary>
        public void remove_TestingFile(_IXceedZipEvents_TestingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_TestingFileDelegate) && (true == pSink.m_TestingFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        // Releases the provider's reference to the connection point only once,
                        // when the final sink of any event is removed.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a FileStatus handler. Like every add_, it creates a sink even if an equal
        /// delegate is already subscribed.
        /// </summary>
        public void add_FileStatus(_IXceedZipEvents_FileStatusEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                // Each Advise returns its own cookie, so two sinks holding the same delegate can
                // still be unadvised separately.
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_FileStatusDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a FileStatus handler. Example: after two adds of handler H, the first call
        /// removes the sink at index 0 and the second call removes the remaining one, which also
        /// triggers the release if it was the last sink.
        /// </summary>
        public void remove_FileStatus(_IXceedZipEvents_FileStatusEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_FileStatusDelegate) && (true == pSink.m_FileStatusDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        // This branch is reached only when iCount was 1, meaning the sink just
                        // removed was the entire list.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a GlobalStatus handler, reusing the open connection point if one exists.
        /// </summary>
        public void add_GlobalStatus(_IXceedZipEvents_GlobalStatusEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_GlobalStatusDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a GlobalStatus handler. The loop bound is fixed before any removal, and the
        /// break after removal keeps the shrinking list from being indexed past its end.
        /// </summary>
        public void remove_GlobalStatus(_IXceedZipEvents_GlobalStatusEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_GlobalStatusDelegate) && (true == pSink.m_GlobalStatusDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        // Runs after Unadvise, so the component has already dropped this sink
                        // before the connection point reference is released.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a DiskNotEmpty handler. The lock on this also guards the shared list that
        /// other events' add_ and remove_ methods change.
        /// </summary>
        public void add_DiskNotEmpty(_IXceedZipEvents_DiskNotEmptyEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_DiskNotEmptyDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a DiskNotEmpty handler, removing at most one sink per call.
        /// </summary>
        public void remove_DiskNotEmpty(_IXceedZipEvents_DiskNotEmptyEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_DiskNotEmptyDelegate) && (true == pSink.m_DiskNotEmptyDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        // Clearing the list together with the connection point marks the provider
                        // as disconnected for every event, not only this one.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ProcessCompleted handler under the shared lock, opening the connection
        /// first if no handler is attached.
        /// </summary>
        public void add_ProcessCompleted(_IXceedZipEvents_ProcessCompletedEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_ProcessCompletedDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a ProcessCompleted handler. If another event's handlers remain, the
        /// connection point stays open after this sink is unadvised.
        /// </summary>
        public void remove_ProcessCompleted(_IXceedZipEvents_ProcessCompletedEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_ProcessCompletedDelegate) && (true == pSink.m_ProcessCompletedDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        // Fires only for the final sink. With iCount 1 the test above is false, so
                        // execution reaches this release.
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ZipComment handler by advising a new sink on the shared connection point.
        /// </summary>
        public void add_ZipComment(_IXceedZipEvents_ZipCommentEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_ZipCommentDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a ZipComment handler. An unmatched delegate leaves both the list and the
        /// connection point untouched.
        /// </summary>
        public void remove_ZipComment(_IXceedZipEvents_ZipCommentEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_ZipCommentDelegate) && (true == pSink.m_ZipCommentDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a QueryMemoryFile handler. Each subscription costs one Advise call and one
        /// list entry.
        /// </summary>
        public void add_QueryMemoryFile(_IXceedZipEvents_QueryMemoryFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_QueryMemoryFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a QueryMemoryFile handler, matching only sinks whose QueryMemoryFile field
        /// holds an equal delegate.
        /// </summary>
        public void remove_QueryMemoryFile(_IXceedZipEvents_QueryMemoryFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_QueryMemoryFileDelegate) && (true == pSink.m_QueryMemoryFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ZippingMemoryFile handler. The order of steps (connect, advise, store,
        /// record) matches every other add_ method, which the shared remove_ logic depends on.
        /// </summary>
        public void add_ZippingMemoryFile(_IXceedZipEvents_ZippingMemoryFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_ZippingMemoryFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a ZippingMemoryFile handler, unadvising it with the cookie recorded when it
        /// was added.
        /// </summary>
        public void remove_ZippingMemoryFile(_IXceedZipEvents_ZippingMemoryFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_ZippingMemoryFileDelegate) && (true == pSink.m_ZippingMemoryFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an UnzippingMemoryFile handler through its own sink and cookie.
        /// </summary>
        public void add_UnzippingMemoryFile(_IXceedZipEvents_UnzippingMemoryFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_UnzippingMemoryFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes an UnzippingMemoryFile handler. The connection point is released only if
        /// this was the last sink of any event.
        /// </summary>
        public void remove_UnzippingMemoryFile(_IXceedZipEvents_UnzippingMemoryFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_UnzippingMemoryFileDelegate) && (true == pSink.m_UnzippingMemoryFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Warning handler, opening the connection point on demand under the lock.
        /// </summary>
        public void add_Warning(_IXceedZipEvents_WarningEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_WarningDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a Warning handler. The early return makes repeated removal after teardown a
        /// no-op.
        /// </summary>
        public void remove_Warning(_IXceedZipEvents_WarningEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_WarningDelegate) && (true == pSink.m_WarningDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an InvalidPassword handler. The delegate is stored after Advise, in the same
        /// order as in every other add_ method.
        /// </summary>
        public void add_InvalidPassword(_IXceedZipEvents_InvalidPasswordEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_InvalidPasswordDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes an InvalidPassword handler, removing the first equal delegate found in add
        /// order.
        /// </summary>
        public void remove_InvalidPassword(_IXceedZipEvents_InvalidPasswordEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_InvalidPasswordDelegate) && (true == pSink.m_InvalidPasswordDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ReplacingFile handler, with its own sink and cookie on the shared
        /// connection point.
        /// </summary>
        public void add_ReplacingFile(_IXceedZipEvents_ReplacingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_ReplacingFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a ReplacingFile handler. Example: with four sinks, iCount is 4, so the
        /// matching sink is removed and the loop breaks with three sinks left.
        /// </summary>
        public void remove_ReplacingFile(_IXceedZipEvents_ReplacingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_ReplacingFileDelegate) && (true == pSink.m_ReplacingFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ZipContentsStatus handler by advising a new sink and recording it in the
        /// shared list.
        /// </summary>
        public void add_ZipContentsStatus(_IXceedZipEvents_ZipContentsStatusEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_ZipContentsStatusDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a ZipContentsStatus handler. It follows the same steps as
        /// remove_ListingFile: find, drop, unadvise, and release only when the list becomes empty.
        /// </summary>
        public void remove_ZipContentsStatus(_IXceedZipEvents_ZipContentsStatusEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_ZipContentsStatusDelegate) && (true == pSink.m_ZipContentsStatusDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a DeletingFile handler. Adding it to an open connection never reruns Init, so
        /// the existing sinks stay in the list.
        /// </summary>
        public void add_DeletingFile(_IXceedZipEvents_DeletingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_DeletingFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a DeletingFile handler, doing nothing when no handler is attached or none
        /// is equal.
        /// </summary>
        public void remove_DeletingFile(_IXceedZipEvents_DeletingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_DeletingFileDelegate) && (true == pSink.m_DeletingFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a ConvertPreprocessingFile handler under the same lock and connection steps
        /// as the other events.
        /// </summary>
        public void add_ConvertPreprocessingFile(_IXceedZipEvents_ConvertPreprocessingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                _IXceedZipEvents_SinkHelper pSink = new _IXceedZipEvents_SinkHelper();
                pSink.m_dwCookie = 0;
                m_ConnectionPoint.Advise(pSink, out pSink.m_dwCookie);

                pSink.m_ConvertPreprocessingFileDelegate = Delegate;
                m_aEventSinkHelpers.Add(pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes a ConvertPreprocessingFile handler. The final removal across all events
        /// releases the connection point and resets the provider for a later reconnect.
        /// </summary>
        public void remove_ConvertPreprocessingFile(_IXceedZipEvents_ConvertPreprocessingFileEventHandler Delegate)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_aEventSinkHelpers)
                    return ;

                int i, iCount;
                iCount = m_aEventSinkHelpers.Count;

                for (i = 0; i < iCount; i++)
                {
                    _IXceedZipEvents_SinkHelper pSink = (_IXceedZipEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if ((null != pSink.m_ConvertPreprocessingFileDelegate) && (true == pSink.m_ConvertPreprocessingFileDelegate.Equals(Delegate)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(pSink.m_dwCookie);
                        if (1 < iCount)
                            break;

                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container cast to IConnectionPointContainer. An object without that
        /// interface fails the cast here, before any handler is added. No connection is opened
        /// until the first add_ call.
        /// </summary>
        public _IXceedZipEvents_EventProvider(object oContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) oContainer;
        }

        /// <summary>
        /// Calls Finalize directly. GC.SuppressFinalize then stops the runtime from running this
        /// object's finalizer again later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
