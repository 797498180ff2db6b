using System;
using System.Runtime.InteropServices;

namespace FenraLin
{
    internal sealed partial class _IRxDocEvents_EventProvider
    {
        // The public add_ and remove_ methods do not implement the interface's events in C#, so
        // each event hands its accessors on to them.
        event _IRxDocEvents_FontPathEventHandler _IRxDocEvents_Event.FontPath
        {
            add { add_FontPath(value); }
            remove { remove_FontPath(value); }
        }

        event _IRxDocEvents_ProgressEventHandler _IRxDocEvents_Event.Progress
        {
            add { add_Progress(value); }
            remove { remove_Progress(value); }
        }

        event _IRxDocEvents_XRefPathEventHandler _IRxDocEvents_Event.XRefPath
        {
            add { add_XRefPath(value); }
            remove { remove_XRefPath(value); }
        }

        event _IRxDocEvents_XRefPathExEventHandler _IRxDocEvents_Event.XRefPathEx
        {
            add { add_XRefPathEx(value); }
            remove { remove_XRefPathEx(value); }
        }

        event _IRxDocEvents_PasswordEventHandler _IRxDocEvents_Event.Password
        {
            add { add_Password(value); }
            remove { remove_Password(value); }
        }

        /// <summary>
        /// Called by Dispose while the COM object is torn down: every sink still in the list is
        /// unadvised and the connection point released, as the last remove does. Nothing happens
        /// when no handler is connected, and no exception leaves, since no caller could handle it.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null)
                        return;

                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _IRxDocEvents_SinkHelper sh = (_IRxDocEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
