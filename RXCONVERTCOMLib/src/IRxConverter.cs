/*
 * Declares the managed view of an unmanaged COM conversion engine. IRxConverter lists the calls,
 * RxConverterClass is the creatable class that carries them, and the RxConverter interface joins
 * both with the event interface, so `new RxConverter()` gives one object with methods and events.
 * No call has a managed body: the runtime hands each one to the COM object, which does all the
 * work. Most methods take a file name, a document object passed as IDispatch, and format, size or
 * scale settings. RX_PACKAGE_OPTIONS supplies bit flags for the two package calls.
 */
namespace RXCONVERTCOMLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID the runtime asks the COM object for. TypeLibType 4160 is
    /// FDispatchable (4096) plus FDual (64), so the interface can be called through its vtable or
    /// through IDispatch. Members map to vtable slots in the order they are declared, so reordering
    /// them or inserting one would send calls to the wrong engine method.
    /// </summary>
    [ComImport()]
    [Guid("C70722B2-84CC-4E47-9935-B3837AD349A7")]
    [TypeLibType(4160)]
    public interface IRxConverter {
        
        /// <summary>
        /// DispIds are the numbers late-bound callers use to reach each method, and they must match
        /// the engine's type library exactly. Gaps between them are allowed. Strings cross as BSTRs
        /// and Doc crosses as an IDispatch pointer, so Doc must be an object COM can hand out as
        /// IDispatch.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RasterFileFit([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format, int Width, int Height, int BitsPixel, int BackColor, int DPI);
        
        /// <summary>
        /// Takes RasterFileFit's eight parameters plus five doubles: Rotation, FileL, FileT, ScaleX
        /// and ScaleY.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RasterFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format, int Width, int Height, int BitsPixel, int BackColor, int DPI, double Rotation, double FileL, double FileT, double ScaleX, double ScaleY);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VectorSave([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RasterSave([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format);
        
        /// <summary>
        /// Has the same parameter list as Convert but uses DispId 14, so the two names reach
        /// separate engine entry points.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void VectorSaveTransform([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format, double DPI, double Scale, double Rotation);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Convert([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format, double DPI, double Scale, double Rotation);
        
        /// <summary>
        /// Thumbnail on/off and the size are passed as plain ints, the DPI as a double.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Publish([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, int bThumbnail, int w, int h, double DPI);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PublishSecure([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, int SecureFlags, [MarshalAs(UnmanagedType.BStr)] string Password, int Thumbnail, int Width, int Height, double DPI);
        
        /// <summary>
        /// Its signature matches RasterFile exactly. Only DispId 18 and its vtable slot tell the
        /// two apart.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RasterFileMP([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format, int Width, int Height, int BitsPixel, int BackColor, int DPI, double Rotation, double FileL, double FileT, double ScaleX, double ScaleY);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConvertToPDF([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string PaperFormat, double UPI, int Page, int ForcePaper);
        
        /// <summary>
        /// Takes no file or document, only one IDispatch object.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetRedline([MarshalAs(UnmanagedType.IDispatch)] object pRxRedline);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PublishPage([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, int lLayout, int lPage, int SecureFlags, [MarshalAs(UnmanagedType.BStr)] string Password, int Thumbnail, int Width, int Height, double DPI);
        
        /// <summary>
        /// uOptions is marshaled as a 32-bit integer, so any OR-combination of RX_PACKAGE_OPTIONS
        /// values reaches the engine unchanged.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PublishPackage([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, double dDPI, RX_PACKAGE_OPTIONS uOptions, int lWidth, int lHeight);
        
        /// <summary>
        /// Repeats PublishPackage's six parameters in the same order and appends SecureFlags and
        /// Password.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PublishPackageEx([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, double dDPI, RX_PACKAGE_OPTIONS uOptions, int lWidth, int lHeight, int SecureFlags, [MarshalAs(UnmanagedType.BStr)] string Password);
        
        /// <summary>
        /// Works on a package file by name and takes no document object. Both arguments are BSTRs.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PackageAppendMarkupData([MarshalAs(UnmanagedType.BStr)] string PackageFileName, [MarshalAs(UnmanagedType.BStr)] string MarkupDataXML);
    }
    
    /// <summary>
    /// Each non-zero value is a distinct power of two, so values combine with bitwise OR. For
    /// example, RX_PACKAGE_MINIMIZE_MEMUSAGE | RX_PACKAGE_THUMBNAIL gives 1 | 4 = 5. Without a
    /// Flags attribute, ToString on 5 prints "5" rather than the names.
    /// </summary>
    public enum RX_PACKAGE_OPTIONS {
        
        RX_PACKAGE_DEFAULT = 0,
        
        RX_PACKAGE_MINIMIZE_MEMUSAGE = 1,
        
        RX_PACKAGE_FASTMODE = 2,
        
        RX_PACKAGE_THUMBNAIL = 4,
    }
    
    /// <summary>
    /// CoClass lets C# code write `new RxConverter()`, which compiles to creating RxConverterClass.
    /// Because it shares IRxConverter's Guid and also inherits _IRxConverterEvents_Event, one
    /// reference reaches both the methods and the events.
    /// </summary>
    [ComImport()]
    [CoClass(typeof(RxConverterClass))]
    [Guid("C70722B2-84CC-4E47-9935-B3837AD349A7")]
    public interface RxConverter : IRxConverter, _IRxConverterEvents_Event {
    }
    
    /// <summary>
    /// This Guid is the class ID. Constructing the class asks COM to create the server registered
    /// under it, and this throws a COMException if no server is registered. ClassInterface None
    /// means no class interface is generated. ComSourceInterfaces names the outgoing event
    /// interface by full name, in the double-null-terminated form that the attribute's string
    /// constructor takes.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("RXCONVERTCOMLib._IRxConverterEvents\0\0")]
    [Guid("15B5ECD6-47B3-4453-8FA9-2855CD29E313")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class RxConverterClass : IRxConverter, RxConverter, _IRxConverterEvents_Event {
        
        /// <summary>
        /// The class members repeat the interface's DispIds and marshaling one for one. Any change
        /// to an IRxConverter signature must be made here too, or the class and the interface will
        /// disagree.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RasterFileFit([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format, int Width, int Height, int BitsPixel, int BackColor, int DPI);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RasterFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format, int Width, int Height, int BitsPixel, int BackColor, int DPI, double Rotation, double FileL, double FileT, double ScaleX, double ScaleY);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void VectorSave([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RasterSave([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void VectorSaveTransform([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format, double DPI, double Scale, double Rotation);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Convert([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format, double DPI, double Scale, double Rotation);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Publish([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, int bThumbnail, int w, int h, double DPI);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PublishSecure([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, int SecureFlags, [MarshalAs(UnmanagedType.BStr)] string Password, int Thumbnail, int Width, int Height, double DPI);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RasterFileMP([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string Format, int Width, int Height, int BitsPixel, int BackColor, int DPI, double Rotation, double FileL, double FileT, double ScaleX, double ScaleY);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertToPDF([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, [MarshalAs(UnmanagedType.BStr)] string PaperFormat, double UPI, int Page, int ForcePaper);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRedline([MarshalAs(UnmanagedType.IDispatch)] object pRxRedline);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PublishPage([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, int lLayout, int lPage, int SecureFlags, [MarshalAs(UnmanagedType.BStr)] string Password, int Thumbnail, int Width, int Height, double DPI);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PublishPackage([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, double dDPI, RX_PACKAGE_OPTIONS uOptions, int lWidth, int lHeight);
        
        /// <summary>
        /// As on the interface, uOptions is a plain enum, so callers pass combined flags by casting
        /// or by OR-ing members.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PublishPackageEx([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.IDispatch)] object Doc, double dDPI, RX_PACKAGE_OPTIONS uOptions, int lWidth, int lHeight, int SecureFlags, [MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// This is the last member carried over from IRxConverter. A method added to the interface
        /// needs a matching extern here as well.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PackageAppendMarkupData([MarshalAs(UnmanagedType.BStr)] string PackageFileName, [MarshalAs(UnmanagedType.BStr)] string MarkupDataXML);
        
        /// <summary>
        /// These extern events have no managed storage. Adding or removing a handler is routed by
        /// the runtime to the event provider named on _IRxConverterEvents_Event.
        /// </summary>
        public virtual extern event _IRxConverterEvents_PreConvertEventHandler PreConvert;
        
        public virtual extern event _IRxConverterEvents_PostConvertEventHandler PostConvert;
        
        /// <summary>
        /// A Progress handler can set its ref Abort argument to true, and that value goes back to
        /// the engine.
        /// </summary>
        public virtual extern event _IRxConverterEvents_ProgressEventHandler Progress;
    }
}
