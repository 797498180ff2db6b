namespace RXCONVERTCOMLib {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives the engine's event calls and forwards each to its delegate field; a call with no
    /// delegate set is ignored, so the engine gets no response beyond a normal return.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IRxConverterEvents_SinkHelper : _IRxConverterEvents {
        public _IRxConverterEvents_PreConvertEventHandler m_PreConvertDelegate;
        public _IRxConverterEvents_PostConvertEventHandler m_PostConvertDelegate;
        public _IRxConverterEvents_ProgressEventHandler m_ProgressDelegate;
        public int m_dwCookie;
        public void PreConvert(int a, int b, int c, int d, int e) {
            if (m_PreConvertDelegate != null) {
                m_PreConvertDelegate(a, b, c, d, e);
                return;
            }
        }
        public void PostConvert(int a, int b, int c, int d, int e) {
            if (m_PostConvertDelegate != null) {
                m_PostConvertDelegate(a, b, c, d, e);
                return;
            }
        }
        /// <summary>
        /// A handler may set b to true to ask the engine to cancel; with no handler, b goes back
        /// unchanged.
        /// </summary>
        public void Progress(int a, ref bool b) {
            if (m_ProgressDelegate != null) {
                m_ProgressDelegate(a, ref b);
                return;
            }
        }
        /// <summary>
        /// The cookie starts at zero and all delegates unset, so every notification is dropped
        /// until a handler is assigned.
        /// </summary>
        internal _IRxConverterEvents_SinkHelper() {
            m_dwCookie = 0;
            m_PreConvertDelegate = null;
            m_PostConvertDelegate = null;
            m_ProgressDelegate = null;
        }
    }
}
