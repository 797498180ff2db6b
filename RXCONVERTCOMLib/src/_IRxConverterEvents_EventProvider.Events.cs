#pragma warning disable 1591

namespace RXCONVERTCOMLib {
    internal sealed partial class _IRxConverterEvents_EventProvider {
        
        // In C# the public add_ and remove_ methods do not implement the interface's events, so
        // each event hands its accessors on to them.
        event RXCONVERTCOMLib._IRxConverterEvents_PreConvertEventHandler RXCONVERTCOMLib._IRxConverterEvents_Event.PreConvert {
            add {
                this.add_PreConvert(value);
            }
            remove {
                this.remove_PreConvert(value);
            }
        }
        
        event RXCONVERTCOMLib._IRxConverterEvents_PostConvertEventHandler RXCONVERTCOMLib._IRxConverterEvents_Event.PostConvert {
            add {
                this.add_PostConvert(value);
            }
            remove {
                this.remove_PostConvert(value);
            }
        }
        
        event RXCONVERTCOMLib._IRxConverterEvents_ProgressEventHandler RXCONVERTCOMLib._IRxConverterEvents_Event.Progress {
            add {
                this.add_Progress(value);
            }
            remove {
                this.remove_Progress(value);
            }
        }
        
        /// <summary>
        /// Called by Dispose while the COM object is torn down: every sink still in the list is
        /// unadvised and the connection point released, as the last remove does. Nothing happens
        /// when no handler is connected, and no exception leaves, since no caller could handle it.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < len); i = (i + 1)) {
                        RXCONVERTCOMLib._IRxConverterEvents_SinkHelper helper = ((RXCONVERTCOMLib._IRxConverterEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
