/*
 * Wraps a COM object that holds a list of named views, each stored as a name with two coordinate
 * pairs by AddNamedView. A view is read back by its integer number, either one coordinate at a
 * time through the get_View accessors or all at once through GetNamedView. Every member is an
 * extern stub forwarded to the object created from the class GUID, so the list itself lives
 * entirely inside that object.
 */
namespace FenraLin {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Uses the same ComImport pattern as the engine wrapper: the GUID is the CLSID COM creates,
    /// and callers reach the members through IRxNamedViews or RxNamedViews.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("124041E1-2437-4CFA-B203-86CE16C28A07")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class RxNamedViewsClass : IRxNamedViews, RxNamedViews {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void AddNamedView([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, double x1, double y1, double x2, double y2);
        
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property ViewX1. C# callers on the
        /// class therefore call get_ViewX1(n) directly, while IDispatch callers use DispId 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern double get_ViewX1(int lViewNo);
        
        /// <summary>
        /// Indexed getter for ViewY1 with the same view number argument as get_ViewX1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern double get_ViewY1(int lViewNo);
        
        /// <summary>
        /// Indexed getter for ViewX2, keyed by the same lViewNo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern double get_ViewX2(int lViewNo);
        
        /// <summary>
        /// Indexed getter for ViewY2; together the four getters give the same coordinates that
        /// GetNamedView returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern double get_ViewY2(int lViewNo);
        
        /// <summary>
        /// Returns the name and all four coordinates of one view in a single call, which saves
        /// three round trips compared with the four getters. Each ref argument is overwritten on
        /// return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void GetNamedView(int lViewNo, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string bstrName, ref double x1, ref double y1, ref double x2, ref double y2);
        
        /// <summary>
        /// Takes no arguments and returns nothing; its effect stays inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void Sort();
    }
}
