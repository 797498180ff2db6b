/*
 * Exposes the COM event interface _IRxDocEvents as five add/remove handler pairs by managing
 * connection-point subscriptions on a server object. The constructor keeps the server's
 * IConnectionPointContainer. The first add looks up the connection point and creates a shared
 * list, and each add advises a new sink helper that holds one delegate and its cookie. A remove
 * finds the matching helper and unadvises it; when the last helper goes, it releases the
 * connection point and drops the list so the next add starts over. One lock on the instance
 * serializes every add and remove over this shared state.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace FenraLin
{
    internal sealed partial class _IRxDocEvents_EventProvider
        : _IRxDocEvents_Event, IDisposable
    {
        // Reference to the server's connection point container.
        private IConnectionPointContainer m_ConnectionPointContainer;
        // List of event sink helpers (delegate wrappers)
        private ArrayList m_aEventSinkHelpers;
        // Cached connection point.
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs lazily from any add method when no connection point is cached. It asks the
        /// container for the connection point of the _IRxDocEvents interface, identified by its
        /// GUID, and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid g_IID = typeof(_IRxDocEvents).GUID;
            // A null container passed to the constructor surfaces here as a
            // NullReferenceException.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g_IID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        // Delegate wrapper for event FontPath.
        public void add_FontPath(_IRxDocEvents_FontPathEventHandler handler)
        {
            // All ten add/remove methods share the cached connection point and the one helper
            // list, so locking the instance keeps them from interleaving.
            lock (this)
            {
                // Null means either no add has run yet or the last remove released the connection
                // point; Init restores both it and the list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Each subscription gets its own helper, so adding the same handler twice produces
                // two helpers and two separate Advise calls.
                _IRxDocEvents_SinkHelper sh = new
                   _IRxDocEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the server and returns a cookie for this one
                // connection; if it throws, nothing is added to the list.
                this.m_ConnectionPoint.Advise(sh, out cookie);
                // The cookie stays on the helper because the remove path needs it to Unadvise
                // exactly this connection.
                sh.m_dwCookie = cookie;
                sh.m_FontPathDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
        }

        public void remove_FontPath(
            _IRxDocEvents_FontPathEventHandler handler)
        {
            lock (this)
            {
                // Null when nothing was ever added or the last subscription was already removed,
                // so the call does nothing.
                if (m_aEventSinkHelpers == null)
                    return;

                Int32 index = 0;
                // Count is read before RemoveAt, so count == 1 below means the list has just
                // become empty.
                Int32 count = m_aEventSinkHelpers.Count;
                _IRxDocEvents_SinkHelper sh;

                // If no helper matches, the loop ends with the list and connection point
                // unchanged.
                for (; index < count; index++)
                {
                    sh = (_IRxDocEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // The list holds helpers for all five events; only those with a FontPath
                    // delegate are compared, and Equals matches delegates with the same target and
                    // method.
                    if (null != sh.m_FontPathDelegate &&
                        true == sh.m_FontPathDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvising with the stored cookie tells the server to stop calling this
                        // helper.
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count == 1)
                        {
                            // With no helpers left, the connection point's COM reference is
                            // released and both fields are cleared. For example, one add followed
                            // by one remove leaves m_ConnectionPoint null, and a later add runs
                            // Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed, so one remove undoes one add; a handler
                        // added twice needs two removes.
                        break;
                    }
                }
            }
        }

        // Delegate wrapper for event Progress.
        public void add_Progress(_IRxDocEvents_ProgressEventHandler handler)
        {
            // Same steps as add_FontPath, with the handler stored in the helper's Progress slot.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IRxDocEvents_SinkHelper sh = new
                   _IRxDocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_ProgressDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
        }

        /// <summary>
        /// Same steps as remove_FontPath, matching only helpers whose Progress slot is set. Because
        /// the list is shared, removing the last subscription of any event releases the connection
        /// point for all of them.
        /// </summary>
        public void remove_Progress(
            _IRxDocEvents_ProgressEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                Int32 index = 0;
                Int32 count = m_aEventSinkHelpers.Count;
                _IRxDocEvents_SinkHelper sh;

                for (; index < count; index++)
                {
                    sh = (_IRxDocEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (null != sh.m_ProgressDelegate &&
                        true == sh.m_ProgressDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        // Delegate wrapper for event XRefPath.
        public void add_XRefPath(_IRxDocEvents_XRefPathEventHandler handler)
        {
            // Same steps as add_FontPath, with the handler stored in the XRefPath slot.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IRxDocEvents_SinkHelper sh = new
                   _IRxDocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_XRefPathDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
        }

        /// <summary>
        /// Same steps as remove_FontPath, comparing only helpers whose XRefPath slot is set.
        /// </summary>
        public void remove_XRefPath(
            _IRxDocEvents_XRefPathEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                Int32 index = 0;
                Int32 count = m_aEventSinkHelpers.Count;
                _IRxDocEvents_SinkHelper sh;

                for (; index < count; index++)
                {
                    sh = (_IRxDocEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (null != sh.m_XRefPathDelegate &&
                        true == sh.m_XRefPathDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        // Delegate wrapper for event XRefPathEx.
        public void add_XRefPathEx(_IRxDocEvents_XRefPathExEventHandler handler)
        {
            // Same steps as add_FontPath, with the handler stored in the XRefPathEx slot.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IRxDocEvents_SinkHelper sh = new
                   _IRxDocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_XRefPathExDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
        }

        /// <summary>
        /// Same steps as remove_FontPath, comparing only helpers whose XRefPathEx slot is set.
        /// </summary>
        public void remove_XRefPathEx(
            _IRxDocEvents_XRefPathExEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                Int32 index = 0;
                Int32 count = m_aEventSinkHelpers.Count;
                _IRxDocEvents_SinkHelper sh;

                for (; index < count; index++)
                {
                    sh = (_IRxDocEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (null != sh.m_XRefPathExDelegate &&
                        true == sh.m_XRefPathExDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        // Delegate wrapper for event Password.
        public void add_Password(_IRxDocEvents_PasswordEventHandler handler)
        {
            // Same steps as add_FontPath, with the handler stored in the Password slot.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IRxDocEvents_SinkHelper sh = new
                   _IRxDocEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_PasswordDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
        }

        /// <summary>
        /// Same steps as remove_FontPath, comparing only helpers whose Password slot is set.
        /// </summary>
        public void remove_Password(
            _IRxDocEvents_PasswordEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;

                Int32 index = 0;
                Int32 count = m_aEventSinkHelpers.Count;
                _IRxDocEvents_SinkHelper sh;

                for (; index < count; index++)
                {
                    sh = (_IRxDocEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if (null != sh.m_PasswordDelegate &&
                        true == sh.m_PasswordDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only the container is kept here; no connection point is looked up until the first add.
        /// </summary>
        public _IRxDocEvents_EventProvider(Object container)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer; a null object passes through unchanged.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Runs the finalizer's cleanup now; GC.SuppressFinalize then stops the garbage
            // collector from running it a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }

    }

}
