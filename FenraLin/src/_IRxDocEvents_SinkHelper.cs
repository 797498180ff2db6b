/*
 * Forwards each callback of the _IRxDocEvents interface to a delegate held in a public field.
 * Every method checks its delegate for null and otherwise does nothing, so ref arguments then
 * return to the caller unchanged.
 */
using System.Runtime.InteropServices;

namespace FenraLin
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IRxDocEvents_SinkHelper : _IRxDocEvents
    {
        public _IRxDocEvents_FontPathEventHandler m_FontPathDelegate;
        public _IRxDocEvents_ProgressEventHandler m_ProgressDelegate;
        public _IRxDocEvents_XRefPathEventHandler m_XRefPathDelegate;
        public _IRxDocEvents_XRefPathExEventHandler m_XRefPathExDelegate;
        public _IRxDocEvents_PasswordEventHandler m_PasswordDelegate;
        /// <summary>
        /// Set to zero by the constructor; no code in this class reads it.
        /// </summary>
        public int m_dwCookie;

        internal _IRxDocEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_FontPathDelegate = null;
            m_ProgressDelegate = null;
            m_XRefPathDelegate = null;
            m_XRefPathExDelegate = null;
            m_PasswordDelegate = null;
        }

        public void FontPath(ref string fontPath, ref int action)
        {
            // With no handler assigned, fontPath and action go back exactly as passed in.
            if (m_FontPathDelegate != null)
            {
                m_FontPathDelegate(ref fontPath, ref action);
            }
        }

        //
        // Summary:
        //     Triggered when RxDoc wants to show progress.
        public void Progress(int position, ref bool stop)
        {
            if (m_ProgressDelegate != null)
            {
                // Any value the handler writes to stop is returned to the caller through the ref
                // parameter.
                m_ProgressDelegate(position, ref stop);
            }
        }

        public void XRefPath(ref string xRefPath, ref int action)
        {
            if (m_XRefPathDelegate != null)
            {
                m_XRefPathDelegate(ref xRefPath, ref action);
            }
        }

        /// <summary>
        /// Unlike XRefPath, this also passes the original file, which the handler gets read-only.
        /// </summary>
        public void XRefPathEx(ref string xRefPath, string originalFile, ref int action)
        {
            if (m_XRefPathExDelegate != null)
            {
                // originalFile is passed by value, so a handler's change to it stays local, while
                // changes to xRefPath and action reach the caller.
                m_XRefPathExDelegate(ref xRefPath, originalFile, ref action);
            }
        }

        public void Password(ref string password)
        {
            if (m_PasswordDelegate != null)
            {
                // The handler may replace password, and the caller sees the new value.
                m_PasswordDelegate(ref password);
            }
        }
    }
}
