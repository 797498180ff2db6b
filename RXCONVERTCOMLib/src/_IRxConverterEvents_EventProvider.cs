/*
 * Connects .NET handlers for three events, PreConvert, PostConvert and Progress, to a COM object's
 * connection point for the _IRxConverterEvents source interface. Each add call creates its own
 * sink helper, advises it on the connection point and keeps the returned cookie, so every
 * subscription is a separate COM advise. The matching remove call unadvises that helper and, once
 * the last helper is gone, releases the connection point so that the next add looks it up again
 * through Init. All add and remove calls lock on this instance.
 */
#pragma warning disable 1591

namespace RXCONVERTCOMLib {
    internal sealed partial class _IRxConverterEvents_EventProvider : RXCONVERTCOMLib._IRxConverterEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and queried by Init whenever a connection point is needed
        /// again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per live subscription, in the order they were added. It is created
        /// by Init and set back to null when the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last remove, and add uses that null as its
        /// cue to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point whose interface ID is the GUID of
        /// _IRxConverterEvents and starts a new, empty helper list, which drops any earlier list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid bdGUID = typeof(RXCONVERTCOMLib._IRxConverterEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref bdGUID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_PreConvert(_IRxConverterEvents_PreConvertEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Only the delegate field for this event is set on the helper, and the other two
                // stay null, which is what lets the remove methods match helpers to the right
                // event.
                RXCONVERTCOMLib._IRxConverterEvents_SinkHelper helper = new RXCONVERTCOMLib._IRxConverterEvents_SinkHelper();
                int cookie = 0;
                // The cookie from Advise is stored on the helper because Unadvise needs it to
                // detach this one sink later.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PreConvertDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one subscription, the first helper whose PreConvert delegate equals the
        /// handler, so a handler added twice must be removed twice. If nothing matches or nothing
        /// was ever added, the call does nothing.
        /// </summary>
        public void remove_PreConvert(_IRxConverterEvents_PreConvertEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        RXCONVERTCOMLib._IRxConverterEvents_SinkHelper helper = ((RXCONVERTCOMLib._IRxConverterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers added for other events have a null PreConvert delegate and are
                        // skipped. For example, with helpers [Progress B, PreConvert A], removing
                        // A skips index 0 and matches index 1.
                        if (((helper.m_PreConvertDelegate != null) 
                                    && helper.m_PreConvertDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // len is the count taken before RemoveAt, so 1 here means the list is
                            // now empty. The connection point is then released and both fields
                            // reset, and the next add calls Init again.
                            if ((len == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The loop has to stop here because RemoveAt shifted the remaining
                            // items and len no longer matches the list.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void add_PostConvert(_IRxConverterEvents_PostConvertEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                RXCONVERTCOMLib._IRxConverterEvents_SinkHelper helper = new RXCONVERTCOMLib._IRxConverterEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PostConvertDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like remove_PreConvert, but matches on the PostConvert delegate.
        /// </summary>
        public void remove_PostConvert(_IRxConverterEvents_PostConvertEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        RXCONVERTCOMLib._IRxConverterEvents_SinkHelper helper = ((RXCONVERTCOMLib._IRxConverterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_PostConvertDelegate != null) 
                                    && helper.m_PostConvertDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void add_Progress(_IRxConverterEvents_ProgressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                RXCONVERTCOMLib._IRxConverterEvents_SinkHelper helper = new RXCONVERTCOMLib._IRxConverterEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ProgressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like remove_PreConvert, but matches on the Progress delegate.
        /// </summary>
        public void remove_Progress(_IRxConverterEvents_ProgressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        RXCONVERTCOMLib._IRxConverterEvents_SinkHelper helper = ((RXCONVERTCOMLib._IRxConverterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_ProgressDelegate != null) 
                                    && helper.m_ProgressDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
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
        /// The cast throws if the object does not implement IConnectionPointContainer. No
        /// connection point is looked up until the first handler is added.
        /// </summary>
        public _IRxConverterEvents_EventProvider(object container) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose() {
            // Finalize runs here, and SuppressFinalize then stops the garbage collector from
            // running it a second time for this instance.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
