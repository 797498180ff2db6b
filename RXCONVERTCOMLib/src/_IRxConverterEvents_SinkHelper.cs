/*
 * Receives the engine's callbacks and passes each one to a managed delegate. The engine calls the
 * _IRxConverterEvents methods on this object, and each method invokes its matching delegate field
 * if one is set and otherwise returns without doing anything.
 */
namespace RXCONVERTCOMLib {
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IRxConverterEvents_SinkHelper : _IRxConverterEvents {
        /// <summary>
        /// Each field may hold a multicast delegate, in which case all its handlers run in order on
        /// a single callback.
        /// </summary>
        public _IRxConverterEvents_PreConvertEventHandler m_PreConvertDelegate;
        public _IRxConverterEvents_PostConvertEventHandler m_PostConvertDelegate;
        public _IRxConverterEvents_ProgressEventHandler m_ProgressDelegate;
        /// <summary>
        /// Set to 0 by the constructor and never read anywhere in this class.
        /// </summary>
        public int m_dwCookie;
        public void PreConvert(int lDC, int lLayout, int lPage, int lWidth, int lHeight) {
            if (m_PreConvertDelegate != null) {
                m_PreConvertDelegate(lDC, lLayout, lPage, lWidth, lHeight);
                return;
            }
        }
        public void PostConvert(int lDC, int lLayout, int lPage, int lWidth, int lHeight) {
            if (m_PostConvertDelegate != null) {
                m_PostConvertDelegate(lDC, lLayout, lPage, lWidth, lHeight);
                return;
            }
        }
        /// <summary>
        /// A handler may set Abort to true to ask the engine to cancel; with no handler, Abort goes
        /// back unchanged.
        /// </summary>
        public void Progress(int Progress, ref bool Abort) {
            // When several Progress handlers share one multicast delegate, each sees the Abort
            // value left by the one before it. The last handler to write Abort decides the value
            // the engine gets.
            if (m_ProgressDelegate != null) {
                m_ProgressDelegate(Progress, ref Abort);
                return;
            }
        }
        /// <summary>
        /// The constructor is internal, so only this assembly can create sinks. Every delegate
        /// starts null, so callbacks are ignored until a field is set.
        /// </summary>
        internal _IRxConverterEvents_SinkHelper() {
            m_dwCookie = 0;
            m_PreConvertDelegate = null;
            m_PostConvertDelegate = null;
            m_ProgressDelegate = null;
        }
    }
}
