/*
 * Describes the callbacks the engine raises and their .NET form. _IRxConverterEvents is the
 * dispatch-only interface the engine calls, and the three delegates carry the same arguments to
 * managed handlers. Progress passes Abort by reference, so a handler's answer travels back to the
 * engine.
 */
namespace RXCONVERTCOMLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The engine calls these methods through IDispatch::Invoke by DispId. The DispIds, not the
    /// names or declaration order, must match the engine's.
    /// </summary>
    [ComImport()]
    [Guid("27A187A3-FCDD-41E5-AE2B-30436A0BDC06")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IRxConverterEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PreConvert(int lDC, int lLayout, int lPage, int lWidth, int lHeight);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PostConvert(int lDC, int lLayout, int lPage, int lWidth, int lHeight);
        
        /// <summary>
        /// Abort is a by-reference argument, so whatever value the handler leaves in it is written
        /// back to the engine when the call returns.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Progress(int Progress, ref bool Abort);
    }
    
    /// <summary>
    /// The .NET event view of _IRxConverterEvents: when a handler is added, the runtime creates
    /// _IRxConverterEvents_EventProvider for the converter, which connects a sink to the engine.
    /// </summary>
    [ComEventInterface(typeof(_IRxConverterEvents), typeof(_IRxConverterEvents_EventProvider))]
    public interface _IRxConverterEvents_Event {
        
        event _IRxConverterEvents_PreConvertEventHandler PreConvert;
        
        event _IRxConverterEvents_PostConvertEventHandler PostConvert;
        
        event _IRxConverterEvents_ProgressEventHandler Progress;
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegates out of COM. Their parameter lists copy the event
    /// methods exactly, so the sink forwards arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IRxConverterEvents_PreConvertEventHandler(int lDC, int lLayout, int lPage, int lWidth, int lHeight);
    
    [ComVisible(false)]
    public delegate void _IRxConverterEvents_PostConvertEventHandler(int lDC, int lLayout, int lPage, int lWidth, int lHeight);
    
    [ComVisible(false)]
    public delegate void _IRxConverterEvents_ProgressEventHandler(int Progress, ref bool Abort);
}
