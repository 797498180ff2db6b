/*
 * Declares the callback contract that the engine calls into, along with the managed event layer
 * built over it. _IRxDocEvents is the dispatch-only source interface, and each callback is
 * identified by its DispId. _IRxDocEvents_Event re-exposes those callbacks as .NET events, and the
 * five delegate types give each event its signature. Each callback passes at least one argument by
 * ref, so a handler answers the engine by assigning to it rather than by returning a value.
 */
namespace FenraLin {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceIsIDispatch makes this a dispinterface, so the engine invokes a sink through
    /// IDispatch.Invoke by DispId. Those numbers, not the order of the methods, are what must match
    /// the calls the engine makes.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("1F3866C7-89D7-4597-9A58-335CCCB44E66")]
    public interface _IRxDocEvents {
        
        /// <summary>
        /// Font and Action are both in/out: a handler may replace the font string and set Action,
        /// and both values go back to the engine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void FontPath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Font, ref int Action);
        
        /// <summary>
        /// Progress is input only, and Abort is the single value a handler can hand back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Progress(int Progress, ref bool Abort);
        
        /// <summary>
        /// Works like FontPath but carries a file string, with Action returned the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void XRefPath([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string File, ref int Action);
        
        /// <summary>
        /// Adds OriginalFile, passed by value, so a handler can read it while File remains the
        /// in/out string it may rewrite.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void XRefPathEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string File, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OriginalFile, ref int Action);
        
        /// <summary>
        /// The only argument is an in/out BSTR, so a handler supplies its answer by assigning to
        /// Password.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Password([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Password);
    }
    
    /// <summary>
    /// The .NET event view of _IRxDocEvents: when a handler is added, the runtime creates
    /// _IRxDocEvents_EventProvider for the document, which connects a sink to the engine.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IRxDocEvents), typeof(_IRxDocEvents_EventProvider))]
    public interface _IRxDocEvents_Event {
        
        /// <summary>
        /// Each event uses the delegate of the matching name below, so handlers receive the same
        /// ref arguments as the dispinterface method.
        /// </summary>
        event _IRxDocEvents_FontPathEventHandler FontPath;
        
        /// <summary>
        /// A handler that assigns Abort changes the value passed back from this callback.
        /// </summary>
        event _IRxDocEvents_ProgressEventHandler Progress;
        
        event _IRxDocEvents_XRefPathEventHandler XRefPath;
        
        /// <summary>
        /// The only event whose handler also receives a by-value string, OriginalFile.
        /// </summary>
        event _IRxDocEvents_XRefPathExEventHandler XRefPathEx;
        
        event _IRxDocEvents_PasswordEventHandler Password;
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types hidden from COM, so only managed subscribers
    /// use them. Their MarshalAs attributes mirror the dispinterface, so BSTRs convert the same way
    /// in both layers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRxDocEvents_FontPathEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Font, ref int Action);
    
    /// <summary>
    /// Abort is a ref bool, so the handler's assignment is the only thing it returns.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRxDocEvents_ProgressEventHandler(int Progress, ref bool Abort);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRxDocEvents_XRefPathEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string File, ref int Action);
    
    /// <summary>
    /// File is in/out and OriginalFile is input only, matching XRefPathEx.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRxDocEvents_XRefPathExEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string File, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OriginalFile, ref int Action);
    
    /// <summary>
    /// The handler returns its answer by assigning the ref Password string.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IRxDocEvents_PasswordEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Password);
}
