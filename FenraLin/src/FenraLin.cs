/*
 * Declares .NET views of two COM interfaces and the enum values passed through them, so managed
 * code can call an unmanaged engine through runtime callable wrappers. IRxEngine looks up filters
 * either by an int index or by a Name string, and returns most of its results through ref BSTR and
 * ref int parameters rather than return values. IRxNamedViews stores named views as two corner
 * points and reads their coordinates back by a view number. The enums hold no logic: some name
 * single choices, while others are bit sets meant to be combined with OR.
 */
namespace FenraLin {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 4160 is TypeLibTypeFlags.FDual (64) plus FDispatchable (4096), so the interface
    /// is dual. With no InterfaceType attribute, the runtime calls each method through the vtable
    /// slot that follows its declaration order after the IDispatch slots. Members must therefore
    /// not be reordered, inserted or removed, whatever their DispIds say.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0A562321-486E-4407-92CB-C86C8116E421")]
    [TypeLibTypeAttribute(4160)]
    public interface IRxEngine {
        
        /// <summary>
        /// DispIds are used only by late-bound IDispatch calls and do not set the vtable slot; they
        /// skip numbers here and need not be contiguous. Start takes one of the three
        /// RX_REGISTRY_KEY roots plus a base key path as a BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Start(RX_REGISTRY_KEY MainKey, [MarshalAsAttribute(UnmanagedType.BStr)] string BaseKey);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Stop();
        
        /// <summary>
        /// Each ref string is marshaled as a BSTR in both directions, so the caller's value goes in
        /// and is replaced by whatever the engine writes back. Setup comes back as an int, not a
        /// bool.
        /// </summary>
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetLoadFilterInfo(int index, [MarshalAsAttribute(UnmanagedType.BStr)] ref string Name, [MarshalAsAttribute(UnmanagedType.BStr)] ref string Group, [MarshalAsAttribute(UnmanagedType.BStr)] ref string Format, [MarshalAsAttribute(UnmanagedType.BStr)] ref string Extension, [MarshalAsAttribute(UnmanagedType.BStr)] ref string Version, ref int Setup);
        
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetFilterExtension([MarshalAsAttribute(UnmanagedType.BStr)] string Name, [MarshalAsAttribute(UnmanagedType.BStr)] string Extension);
        
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetFilterPriority([MarshalAsAttribute(UnmanagedType.BStr)] string Name, int Priority);
        
        /// <summary>
        /// Takes the same out-parameters as GetLoadFilterInfo, plus nRasterBits as an
        /// RX_BITS_PER_PIXEL value.
        /// </summary>
        [DispId(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetRasterSaveFilterInfo(int index, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sFilterName, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sGroup, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sFormat, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sExtension, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sVersion, ref RX_BITS_PER_PIXEL nRasterBits, ref int bSetup);
        
        /// <summary>
        /// Matches the raster variant, minus the bit-depth parameter.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetVectorSaveFilterInfo(int index, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sFilterName, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sGroup, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sFormat, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sExtension, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sVersion, ref int bSetup);
        
        /// <summary>
        /// ParentWindow is a 32-bit int, so any handle passed here must be narrowed to int by the
        /// caller.
        /// </summary>
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void FilterSetup(int ParentWindow, int X, int Y, [MarshalAsAttribute(UnmanagedType.BStr)] string Caption, [MarshalAsAttribute(UnmanagedType.BStr)] string FilterName);
        
        /// <summary>
        /// Pairs with GetEnableFilter by filter Name, and both carry the flag as an int.
        /// </summary>
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EnableFilter([MarshalAsAttribute(UnmanagedType.BStr)] string Name, int Enable);
        
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetEnableFilter([MarshalAsAttribute(UnmanagedType.BStr)] string Name, ref int Enable);
        
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetFilterExtension([MarshalAsAttribute(UnmanagedType.BStr)] string Name, [MarshalAsAttribute(UnmanagedType.BStr)] ref string Extension);
        
        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetFilterGroup([MarshalAsAttribute(UnmanagedType.BStr)] string Name, [MarshalAsAttribute(UnmanagedType.BStr)] ref string Group);
        
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetFilterVersion([MarshalAsAttribute(UnmanagedType.BStr)] string Name, [MarshalAsAttribute(UnmanagedType.BStr)] ref string Version);
        
        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetFilterFeatureName([MarshalAsAttribute(UnmanagedType.BStr)] string Name, [MarshalAsAttribute(UnmanagedType.BStr)] ref string Feature);
        
        /// <summary>
        /// The argument is marshaled as IDispatch, so it must be a COM object exposing IDispatch or
        /// the call fails before reaching the engine. SetSaveFilterConfig at DispId 25 follows the
        /// same rule.
        /// </summary>
        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetLoadFilterConfig([MarshalAsAttribute(UnmanagedType.IDispatch)] object pIRxConfig);
        
        /// <summary>
        /// Extends the DispId 11 call with a trailing bMultiPage out-parameter. Both methods stay
        /// declared because each occupies its own vtable slot.
        /// </summary>
        [DispId(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetRasterSaveFilterInfo2(int index, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sFilterName, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sGroup, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sFormat, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sExtension, [MarshalAsAttribute(UnmanagedType.BStr)] ref string sVersion, ref RX_BITS_PER_PIXEL nRasterBits, ref int bSetup, ref int bMultiPage);
        
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetSaveFilterPasswordSupport([MarshalAsAttribute(UnmanagedType.BStr)] string Name, ref int Supported);
        
        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetSaveFilterConfig([MarshalAsAttribute(UnmanagedType.IDispatch)] object pIRxConfig);
    }
    
    /// <summary>
    /// CoClass lets "new RxEngine()" create an RxEngineClass instance; the Guid is that of
    /// IRxEngine, its default interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0A562321-486E-4407-92CB-C86C8116E421")]
    [CoClassAttribute(typeof(RxEngineClass))]
    public interface RxEngine : IRxEngine {
    }

    /// <summary>
    /// Every value is a power of two, but not every value equals the depth in its name. Casting
    /// RX_BITS_24 to int gives 256, not 24, so never use the numeric value as a bit count.
    /// </summary>
    public enum RX_BITS_PER_PIXEL {
        
        RX_BITS_1 = 1,
        
        RX_BITS_2 = 2,
        
        RX_BITS_4 = 4,
        
        RX_BITS_8 = 8,
        
        RX_BITS_16 = 16,
        
        RX_BITS_24 = 256,
        
        RX_BITS_32 = 32,
        
        RX_BITS_UNSUPPORTED = 32768,
    }
    
    /// <summary>
    /// Property ids are sparse and fall in bands: 2 to 47, 100 to 103, 200 to 227, and 300 to 301.
    /// Looping over the numeric range therefore hits unnamed values such as 10 through 13.
    /// </summary>
    public enum RX_DOC_PROPERTIES {

        RX_PROP_TITLE = 2,

        RX_PROP_SUBJECT = 3,

        RX_PROP_AUTHOR = 4,

        RX_PROP_KEYWORDS = 5,

        RX_PROP_COMMENTS = 6,

        RX_PROP_TEMPLATE = 7,

        RX_PROP_LASTAUTHOR = 8,

        RX_PROP_REVNUMBER = 9,

        RX_PROP_PAGECOUNT = 14,

        RX_PROP_WORDCOUNT = 15,

        RX_PROP_CHARCOUNT = 16,

        RX_PROP_APPNAME = 18,

        RX_PROP_CATEGORY = 34,

        RX_PROP_MANAGER = 46,

        RX_PROP_COMPANY = 47,

        RX_PROP_SCANNER_MANUFACTURER = 100,

        RX_PROP_SCANNER_MODEL = 101,

        RX_PROP_COPYRIGHT = 102,

        RX_PROP_DATETIME = 103,

        RX_PROP_EXIF_VERSION = 200,

        RX_PROP_EXIF_MAKE = 201,

        RX_PROP_EXIF_MODEL = 202,

        RX_PROP_EXIF_ORIENTATION = 203,

        RX_PROP_EXIF_XRESOLOTUION = 204,

        RX_PROP_EXIF_YRESOLOTUION = 205,

        RX_PROP_EXIF_RESOLUTIONUNIT = 206,

        RX_PROP_EXIF_EXPOSURETIME = 207,

        RX_PROP_EXIF_SHUTTERSPEED = 208,

        RX_PROP_EXIF_APERTURE = 209,

        RX_PROP_EXIF_BRIGHTNESS = 210,

        RX_PROP_EXIF_MAXAPERTURE = 211,

        RX_PROP_EXIF_FOCALLENGTH = 212,

        RX_PROP_EXIF_DATETIME = 213,

        RX_PROP_EXIF_USERCOMMENT = 214,

        RX_PROP_EXIF_SUBJECTDIST = 215,

        RX_PROP_EXIF_FLASH = 216,

        RX_PROP_EXIF_FOCALPLANEXRES = 217,

        RX_PROP_EXIF_FOCALPLANEYRES = 218,

        RX_PROP_EXIF_FOCALPLANEUNITS = 219,

        RX_PROP_EXIF_IMAGEWIDTH = 220,

        RX_PROP_EXIF_IMAGELENGTH = 221,

        RX_PROP_EXIF_EXPOSURE_BIAS = 222,

        RX_PROP_EXIF_WHITEBALANCE = 223,

        RX_PROP_EXIF_METERING_MODE = 224,

        RX_PROP_EXIF_EXPOSURE_PROGRAM = 225,

        RX_PROP_EXIF_ISO_EQUIVALENT = 226,

        RX_PROP_EXIF_COMPRESSION_LEVEL = 227,

        RX_PROP_ACAD_INSUNITS = 300,

        RX_PROP_ACAD_MEASUREMENT = 301,
    }
    
    /// <summary>
    /// Holds two single choices, so values are compared, not combined.
    /// </summary>
    public enum RX_BOOKMARK_TYPE {
        
        RX_BOOKMARK_TYPE_VIEW = 0,
        
        RX_BOOKMARK_TYPE_URL = 1,
    }
    
    /// <summary>
    /// Values run 0 to 6 without gaps and each names one mode, so they are compared, not ORed
    /// together.
    /// </summary>
    public enum RX_BOOKMARK_ZOOMTYPE {

        RX_BOOKMARK_ZOOM_FIT = 0,

        RX_BOOKMARK_ZOOM_ACTUAL = 1,

        RX_BOOKMARK_ZOOM_FITWIDTH = 2,

        RX_BOOKMARK_ZOOM_FITHEIGHT = 3,

        RX_BOOKMARK_ZOOM_FITVISIBLE = 4,

        RX_BOOKMARK_ZOOM_INHERIT = 5,
        
        RX_BOOKMARK_ZOOM_CUSTOM = 6,
    }
    
    /// <summary>
    /// Sequential values from 0 to 6, where each names exactly one type.
    /// </summary>
    public enum RX_DOC_TYPE {
        
        RX_DOCTYPE_TEXT = 0,
        
        RX_DOCTYPE_HTML = 1,
        
        RX_DOCTYPE_RASTER = 2,
        
        RX_DOCTYPE_VECTOR_2D = 3,
        
        RX_DOCTYPE_VECTOR_3D = 4,
        
        RX_DOCTYPE_WORKSPACE = 5,
        
        RX_DOCTYPE_SPREADSHEET = 6,
    }
    
    /// <summary>
    /// These are bit flags apart from RX_NORMAL_MODE (0), so they combine with OR; for example,
    /// RX_RECOVER | RX_READTOC is 4 | 8 = 12. There is no [Flags] attribute, so ToString on such a
    /// combination prints "12" rather than the member names.
    /// </summary>
    public enum RX_FILEOPEN_FLAGS {

        RX_NORMAL_MODE = 0,

        RX_LOAD_3D_MODEL = 1,

        RX_NO_GRAPHICS = 2,

        RX_RECOVER = 4,

        RX_READTOC = 8,

        RX_SKIPFIRSTPAGEDATA = 16,
        
        RX_NOIMAGECOMPRESSION = 32,
    }
    
    /// <summary>
    /// Uses the same 4160 dual layout as IRxEngine, so declaration order fixes the vtable slots
    /// here too.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("22E08EEC-7AF1-4204-991E-E0865EE4C5E2")]
    [TypeLibTypeAttribute(4160)]
    public interface IRxNamedViews {
        
        /// <summary>
        /// The four doubles are two corner points, (x1, y1) and (x2, y2). They line up with the
        /// four get_View accessors and with GetNamedView's ref doubles.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddNamedView([MarshalAsAttribute(UnmanagedType.BStr)] string bstrName, double x1, double y1, double x2, double y2);

        /// <summary>
        /// SpecialName marks these as property getters, so COM sees indexed properties taking
        /// lViewNo. C# code calls them as plain methods, for example get_ViewX1(n).
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_ViewX1(int lViewNo);

        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_ViewY1(int lViewNo);

        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_ViewX2(int lViewNo);

        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_ViewY2(int lViewNo);
        
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetNamedView(int lViewNo, [MarshalAsAttribute(UnmanagedType.BStr)] ref string bstrName, ref double x1, ref double y1, ref double x2, ref double y2);
        
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Sort();
    }
    
    /// <summary>
    /// CoClass lets "new RxNamedViews()" create an RxNamedViewsClass instance; the Guid is that of
    /// IRxNamedViews, its default interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("22E08EEC-7AF1-4204-991E-E0865EE4C5E2")]
    [CoClassAttribute(typeof(RxNamedViewsClass))]
    public interface RxNamedViews : IRxNamedViews {
    }
    
    /// <summary>
    /// Supplies the first argument of IRxEngine.Start, as single choices from 0 to 2.
    /// </summary>
    public enum RX_REGISTRY_KEY {
        
        RX_REGKEY_CURRENT_USER = 0,
        
        RX_REGKEY_DEFAULT_USER = 1,
        
        RX_REGKEY_LOCAL_MACHINE = 2,
    }
    
    /// <summary>
    /// Values are bit flags, for example RX_SNAP_ENDPOINT | RX_SNAP_MIDPOINT = 2 | 4 = 6.
    /// RX_SNAP_ALL is 65535, which sets the low 16 bits and so includes every named bit along with
    /// the unnamed ones from 32 to 128.
    /// </summary>
    public enum RX_SNAP_TYPE {

        RX_SNAP_NONE = 0,

        RX_SNAP_NEAREST = 1,

        RX_SNAP_ENDPOINT = 2,

        RX_SNAP_MIDPOINT = 4,

        RX_SNAP_CENTER = 8,

        RX_SNAP_INTERSECTION = 16,

        RX_SNAP_VERTEX = 256,
        
        RX_SNAP_ALL = 65535,
    }
    
    /// <summary>
    /// Sequential values from 0 to 4, each naming one scheme.
    /// </summary>
    public enum RX_STORAGE_SCHEME {

        RX_STORAGE_SCHEME_UNKNOWN = 0,

        RX_STORAGE_SCHEME_FILE = 1,

        RX_STORAGE_SCHEME_FTP = 2,

        RX_STORAGE_SCHEME_GOPHER = 3,
        
        RX_STORAGE_SCHEME_HTTP = 4,
    }
    
    /// <summary>
    /// Members are single bits from 1 to 2048, for example LINE | CIRCLE = 2 | 256 = 258.
    /// RX_ENTITY_ENUM_ALL is -1, which sets all 32 bits, so masking against it matches any bit,
    /// named or not.
    /// </summary>
    public enum RX_ENTITY_ENUM {

        RX_ENTITY_ENUM_POINT = 1,

        RX_ENTITY_ENUM_LINE = 2,

        RX_ENTITY_ENUM_POLYLINE = 4,

        RX_ENTITY_ENUM_POLY_POLYLINE = 8,

        RX_ENTITY_ENUM_POLYGON = 16,

        RX_ENTITY_ENUM_POLY_POLYGON = 32,

        RX_ENTITY_ENUM_ARC = 64,

        RX_ENTITY_ENUM_ELLIPSE = 128,

        RX_ENTITY_ENUM_CIRCLE = 256,

        RX_ENTITY_ENUM_RECTANGLE = 512,

        RX_ENTITY_ENUM_ROUNDED_RECTANGLE = 1024,

        RX_ENTITY_ENUM_DIB = 2048,
        
        RX_ENTITY_ENUM_ALL = -1,
    }
}
