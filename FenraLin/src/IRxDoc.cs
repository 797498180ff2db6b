/*
 * Declares the managed side of a native COM document object, with no implementation in managed
 * code, so .NET code can open files or streams and read layouts, pages, layers, blocks, pens,
 * entities, hyperlinks and table-of-contents nodes. Almost every method returns void and hands its
 * results back through ref parameters, so the caller supplies initialized variables and reads them
 * after the call. Calls whose names start with get_ return their value directly instead. Several
 * entity methods share one int position value that the first and next calls produce and other
 * calls consume. RxDoc, below, joins this interface with the event interface so both can be used
 * from one object.
 */
using System;
using System.Runtime.InteropServices;

namespace FenraLin
{
    /// <summary>
    /// ComImport with this Guid makes the runtime treat IRxDoc as a foreign COM interface: casting
    /// a COM object to it performs a QueryInterface for this id. The TypeLibType flags mark it as
    /// dual, so it can be reached both through IDispatch and through its vtable.
    /// </summary>
    [ComImport()]
    [Guid("796B8EB5-5CFD-480F-A2C7-29A3DF6A8670")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IRxDoc
    {
        /// <summary>
        /// DispId is the member id used for late-bound IDispatch calls. Early-bound calls through
        /// this declaration use vtable slots in declaration order instead, so reordering or
        /// inserting members changes which native method each call reaches.
        /// </summary>
        [DispId(1)]
        void Open([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Void methods here keep the default PreserveSig of false, so a failing HRESULT from the
        /// native side is thrown as an exception rather than returned.
        /// </summary>
        [DispId(2)]
        void Close();

        /// <summary>
        /// For a ref string marked BStr, the marshaller copies the caller's string into a BSTR and,
        /// on return, turns whatever BSTR the native side left into a new managed string. The two
        /// ref ints are passed by pointer and written back the same way.
        /// </summary>
        [DispId(4)]
        void GetLayoutInfo(
            [MarshalAs(UnmanagedType.BStr)] ref string Name,
            ref int Pages,
            ref int CurrentPage);

        /// <summary>
        /// Takes the same three outputs as GetLayoutInfo, plus an index input that picks which
        /// entry is reported.
        /// </summary>
        [DispId(5)]
        void GetLayoutInfoIndex(
            int index,
            [MarshalAs(UnmanagedType.BStr)] ref string Name,
            ref int Pages,
            ref int CurrentPage);

        /// <summary>
        /// All six extents come back in one call, so a caller that only needs the X and Y values
        /// must still pass variables for the Z values.
        /// </summary>
        [DispId(18)]
        void GetMediaExtents(
            ref double MinX,
            ref double MinY,
            ref double MinZ,
            ref double MaxX,
            ref double MaxY,
            ref double MaxZ);

        [DispId(21)]
        void GetLayerState(
            int Layer,
            ref int State);

        [DispId(22)]
        void GetLayerInfo(
            int Layer,
            [MarshalAs(UnmanagedType.BStr)] ref string Name,
            ref int Color,
            ref int State);

        [DispId(23)]
        void RestoreLayerState();

        [DispId(24)]
        void SetLayerState(
            int Layer,
            int State);

        /// <summary>
        /// Three BSTR outputs and five numeric outputs come back from one call for the block at
        /// index; GetBlockInfoExtents below returns a min/max box in place of Width and Height.
        /// </summary>
        [DispId(26)]
        void GetBlockInfo(
            int index,
            [MarshalAs(UnmanagedType.BStr)] ref string Name,
            [MarshalAs(UnmanagedType.BStr)] ref string Handle,
            [MarshalAs(UnmanagedType.BStr)] ref string Src,
            ref int State,
            ref double Width,
            ref double Height,
            ref int Attributes);

        [DispId(27)]
        void RestoreBlockState();

        [DispId(28)]
        void GetBlockState(
            int index,
            ref int State);

        [DispId(29)]
        void SetBlockState(
            int index,
            int State);

        [DispId(32)]
        void GetPenInfo(
            int index,
            ref int No,
            ref int Style,
            ref double Width,
            ref int Color);

        [DispId(33)]
        void SetPenTable(
            int Pen,
            int Style,
            double Width,
            int Color);

        [DispId(34)]
        void SetPenTableIndex(
            int index,
            int Style,
            double Width,
            int Color);

        [DispId(35)]
        void RestorePenTable();

        /// <summary>
        /// Rotation is an input by value, while Width and Height are written back.
        /// </summary>
        [DispId(38)]
        void GetRotatedExtents(
            double Rotation,
            ref double Width,
            ref double Height);

        [DispId(40)]
        void GetNumBlockAttributes(
            int index,
            ref int Attributes);

        [DispId(41)]
        void GetBlockAttribute(
            int index,
            int Attribute,
            [MarshalAs(UnmanagedType.BStr)] ref string Tag,
            [MarshalAs(UnmanagedType.BStr)] ref string Value);

        [DispId(43)]
        void GetScalingInfo(
            ref double Scaling,
            ref double TranslationX,
            ref double TranslationY);

        /// <summary>
        /// Screen coordinates are int and world coordinates are double, so a world point sent
        /// through WorldToScreen and back through ScreenToWorld can return with different values,
        /// because any fractional screen position cannot be kept.
        /// </summary>
        [DispId(45)]
        void ScreenToWorld(
            int ScreenX,
            int ScreenY,
            ref double WorldX,
            ref double WorldY);

        [DispId(46)]
        void WorldToScreen(
            double WorldX,
            double WorldY,
            ref int ScreenX,
            ref int ScreenY);

        /// <summary>
        /// The kind of snap found comes back in ActualSnap, separately from the requested Type, and
        /// the snapped point comes back as three doubles. FindSnapWorld below takes world
        /// coordinates instead and returns no Z.
        /// </summary>
        [DispId(47)]
        void FindSnap(
            RX_SNAP_TYPE Type,
            int Tolerance,
            int ScreenX,
            int ScreenY,
            ref RX_SNAP_TYPE ActualSnap,
            ref double SnapX,
            ref double SnapY,
            ref double SnapZ);

        /// <summary>
        /// Nine outputs for one page index, including two BSTRs, are filled in by a single call.
        /// </summary>
        [DispId(51)]
        void GetPageInfo(
            int index,
            [MarshalAs(UnmanagedType.BStr)] ref string Name,
            [MarshalAs(UnmanagedType.BStr)] ref string Compression,
            ref int DPI,
            ref double OriginalScale,
            ref double OriginalTransX,
            ref double OriginalTransY,
            ref double Width,
            ref double Height);

        [DispId(52)]
        void LoadNextPage();

        /// <summary>
        /// Unlike most other Width parameters in this interface, Width here is an int.
        /// </summary>
        [DispId(54)]
        void EntityInformation(
            double X,
            double Y,
            int SnapDist,
            ref int PrimitiveType,
            ref int Layer,
            ref int DrawColor,
            ref int FillColor,
            ref int Pen,
            ref int Style,
            ref int Width);

        /// <summary>
        /// FileName goes in by value as a BSTR, and Format and Preview come back through ref.
        /// </summary>
        [DispId(56)]
        void Check(
            [MarshalAs(UnmanagedType.BStr)] string FileName,
            [MarshalAs(UnmanagedType.BStr)] ref string Format,
            ref int Preview);

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, and ref makes it
        /// in/out. On return, Points holds whatever the VARIANT carried, for example an array, and
        /// the caller must cast it to the expected type.
        /// </summary>
        [DispId(57)]
        void EntityInformationPnts(
            double X,
            double Y,
            int Tolerance,
            ref int PrimitiveType,
            ref int Layer,
            ref int DrawColor,
            ref int FillColor,
            ref int Pen,
            ref int Style,
            ref int Width,
            [MarshalAs(UnmanagedType.Struct)] ref object Points);

        [DispId(58)]
        void GetBlockInfoExtents(
            int index,
            [MarshalAs(UnmanagedType.BStr)] ref string Name,
            [MarshalAs(UnmanagedType.BStr)] ref string Handle,
            [MarshalAs(UnmanagedType.BStr)] ref string Src,
            ref int State,
            ref double MinX,
            ref double MinY,
            ref double MinZ,
            ref double MaxX,
            ref double MaxY,
            ref double MaxZ,
            ref int Attributes);

        /// <summary>
        /// The handle is passed as a 32-bit int, so a value wider than 32 bits cannot be carried;
        /// CreateFromDIB64 takes a ulong for that case.
        /// </summary>
        [DispId(59)]
        void CreateFromDIB(int DIB);

        [DispId(60)]
        void CreateVector(
            double dScaling,
            double dTranslateX,
            double dTranslateY);

        [DispId(66)]
        void GetPageNameIndex(
            int index,
            [MarshalAs(UnmanagedType.BStr)] ref string Name);

        [DispId(67)]
        void PushTransformation();

        [DispId(68)]
        void PopTransformation();

        /// <summary>
        /// Stream is passed by value as a VARIANT, so the runtime wraps whatever managed object is
        /// given in the matching VARIANT type.
        /// </summary>
        [DispId(71)]
        void OpenStream(
            [MarshalAs(UnmanagedType.Struct)] object Stream);

        [DispId(72)]
        void GetRotatedExtents3D(
            double RotX,
            double RotY,
            double RotZ,
            ref double Width,
            ref double Height,
            ref double Depth);

        /// <summary>
        /// The matrix goes in, and can come back, as a VARIANT; the three extents come back as
        /// doubles.
        /// </summary>
        [DispId(73)]
        void GetRotatedExtentsMatrix(
            [MarshalAs(UnmanagedType.Struct)] ref object pvtMatrix,
            ref double Width,
            ref double Height,
            ref double Depth);

        [DispId(75)]
        void ScreenToWorld3D(
            int ScreenX,
            int ScreenY,
            int ScreenZ,
            ref double WorldX,
            ref double WorldY,
            ref double WorldZ);

        [DispId(76)]
        void GetPageLoaded(
            int index,
            ref int Loaded);

        /// <summary>
        /// pDoc is marshalled as an IDispatch pointer. A runtime-callable wrapper passes its
        /// underlying COM pointer, while a plain managed object is exposed through a COM callable
        /// wrapper.
        /// </summary>
        [DispId(78)]
        void CloneDoc(
            [MarshalAs(UnmanagedType.IDispatch)] object pDoc);

        [DispId(81)]
        void GetHyperLinkPos(
            int lLinkNo,
            ref int plPage,
            ref double pdLeft,
            ref double pdTop,
            ref double pdRight,
            ref double pdBottom);

        [DispId(82)]
        void GetHyperLinkUrl(
            int lLinkNo,
            [MarshalAs(UnmanagedType.BStr)] ref string psURL,
            [MarshalAs(UnmanagedType.BStr)] ref string psBookmark);

        [DispId(83)]
        void GetHyperLinkType(
            int lLinkNo,
            ref int plType);

        /// <summary>
        /// World coordinates are doubles here, in contrast to the int screen coordinates of
        /// FindSnap.
        /// </summary>
        [DispId(85)]
        void FindSnapWorld(
            RX_SNAP_TYPE Type,
            int Tolerance,
            double WorldX,
            double WorldY,
            ref RX_SNAP_TYPE ActualSnap,
            ref double SnapX,
            ref double SnapY);

        [DispId(86)]
        void GetPalette(ref int Palette);

        [DispId(87)]
        void WorldToScreen3D(
            double WorldX,
            double WorldY,
            double WorldZ,
            ref int ScreenX,
            ref int ScreenY,
            ref int ScreenZ);

        /// <summary>
        /// The property to read is chosen by an RX_DOC_PROPERTIES value, passed as its integral
        /// value; GetLongProperty below reads the same enum into an int.
        /// </summary>
        [DispId(89)]
        void GetStringProperty(
            RX_DOC_PROPERTIES lProp,
            [MarshalAs(UnmanagedType.BStr)] ref string pString);

        [DispId(90)]
        void GetLongProperty(
            RX_DOC_PROPERTIES lProp,
            ref int pValue);

        /// <summary>
        /// Like CreateFromDIB, this takes a 32-bit handle; AppendPageFromDIB64 is the ulong form.
        /// </summary>
        [DispId(91)]
        void AppendPageFromDIB(int DIB);

        [DispId(92)]
        void SetBlockTransparency(int index, double Value);

        [DispId(93)]
        void GetBlockTransparency(
            int index,
            ref double Value);

        [DispId(94)]
        void GetBlockInfoInsert(
            int index,
            ref double InsertX,
            ref double InsertY,
            ref double InsertZ,
            ref double ScaleX,
            ref double ScaleY,
            ref double ScaleZ,
            ref double Rotation);

        [DispId(95)]
        void DetectFormat(
            [MarshalAs(UnmanagedType.BStr)] string FileName,
            [MarshalAs(UnmanagedType.BStr)] ref string Format);

        [DispId(96)]
        void OpenEx(
            [MarshalAs(UnmanagedType.BStr)] string FileName,
            RX_FILEOPEN_FLAGS OpenFlags);

        [DispId(101)]
        void GetHyperLinkTarget(
            int lLinkNo,
            ref int plPage,
            ref double pdLeft,
            ref double pdTop,
            ref double pdRight,
            ref double pdBottom);

        [DispId(103)]
        void OpenDoc();

        [DispId(104)]
        void SetBlockColor(
            int index,
            int Color,
            int Overrride);

        [DispId(105)]
        void GetBlockColor(
            int index,
            ref int Color,
            ref int Overrride);

        /// <summary>
        /// pVal is an in/out IDispatch pointer, so the object referenced by the caller's variable
        /// can be replaced when the call returns.
        /// </summary>
        [DispId(107)]
        void AppendVectorBlock(
            [MarshalAs(UnmanagedType.BStr)] string bstrName,
            [MarshalAs(UnmanagedType.IDispatch)] ref object pVal);

        [DispId(108)]
        void RemoveVectorBlock(
            [MarshalAs(UnmanagedType.BStr)] string bstrName);

        [DispId(110)]
        void LoadPenTable(
            [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(113)]
        void GetDrawingLimits(
            ref double xmin,
            ref double ymin,
            ref double xmax,
            ref double ymax);

        [DispId(115)]
        void GetInitialView(
            ref double xmin,
            ref double ymin,
            ref double xmax,
            ref double ymax);

        [DispId(116)]
        void SavePenTable(
            [MarshalAs(UnmanagedType.BStr)] string FileName,
            int PenTableScaled);

        [DispId(117)]
        void EntityInformationEx(
            double X,
            double Y,
            int Tolerance,
            [MarshalAs(UnmanagedType.Struct)] ref object Info,
            [MarshalAs(UnmanagedType.Struct)] ref object Points);

        /// <summary>
        /// This is declared as a method, not a C# property, so callers invoke it with parentheses.
        /// The native out/retval BSTR becomes the return value, and a failing HRESULT throws.
        /// </summary>
        [DispId(118)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EntityNameFromIndex(
            int index);

        /// <summary>
        /// Mask selects which entities are enumerated, and position receives the starting value.
        /// </summary>
        [DispId(119)]
        void GetFirstEntity(
            RX_ENTITY_ENUM Mask,
            ref int position);

        /// <summary>
        /// position is read and overwritten in place, so the same variable must be passed on each
        /// call to move through the entities that GetFirstEntity started.
        /// </summary>
        [DispId(120)]
        void GetNextEntity(
            ref int position);

        /// <summary>
        /// position is passed by value here, so reading area and perimeter does not move the
        /// enumeration.
        /// </summary>
        [DispId(121)]
        void GetEntityArea(
            int position,
            ref double dArea,
            ref double dPerimeter);

        [DispId(122)]
        void GetFirstEntityByLayer(
            RX_ENTITY_ENUM Mask,
            [MarshalAs(UnmanagedType.BStr)] string bstrLayerName,
            ref int position);

        [DispId(123)]
        void GetTextInsideEntity(
            int position,
            [MarshalAs(UnmanagedType.BStr)] string bstrLayerName,
            [MarshalAs(UnmanagedType.BStr)] ref string bstrText);

        [DispId(124)]
        void GetEntityHandle(
            int position,
            [MarshalAs(UnmanagedType.BStr)] ref string bstrHandle);

        [DispId(125)]
        void GetEntityInfo(
            int position,
            [MarshalAs(UnmanagedType.Struct)] ref object pvInfo,
            [MarshalAs(UnmanagedType.Struct)] ref object pvPoints);

        /// <summary>
        /// The count comes back as the return value rather than through a ref parameter.
        /// </summary>
        [DispId(128)]
        int get_TOCEntryChildCount(
            int lNodeID);

        [DispId(129)]
        int get_TOCEntryChild(
            int lNodeID,
            int lChildIndex);

        [DispId(130)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TOCEntryDescription(
            int lNodeID);

        /// <summary>
        /// The result comes back directly as an RX_BOOKMARK_TYPE.
        /// </summary>
        [DispId(131)]
        RX_BOOKMARK_TYPE get_TOCEntryType(
            int lNodeID);

        [DispId(132)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_TOCEntryURL(
            int lNodeID);

        /// <summary>
        /// plZoomType is written back as an RX_BOOKMARK_ZOOMTYPE, alongside the page and a
        /// four-value rectangle.
        /// </summary>
        [DispId(133)]
        void GetTocEntryView(
            int lNodeID,
            ref int plGotoPage,
            ref RX_BOOKMARK_ZOOMTYPE plZoomType,
            ref double pdLeft,
            ref double pdTop,
            ref double pdRight,
            ref double pdBottom);

        [DispId(135)]
        void OpenDocEx(
            RX_FILEOPEN_FLAGS OpenFlags);

        /// <summary>
        /// pContainer is marshalled as IDispatch, and DPI is passed as a double.
        /// </summary>
        [DispId(136)]
        void AppendPageFromContainer(
            [MarshalAs(UnmanagedType.IDispatch)] object pContainer,
            double DPI);

        [DispId(137)]
        void CreateNew(
            [MarshalAs(UnmanagedType.IDispatch)] object pContainer,
            double DPI);

        [DispId(141)]
        void GetNamedView(
            int lViewNo,
            [MarshalAs(UnmanagedType.BStr)] ref string bstrName,
            ref double x1,
            ref double y1,
            ref double x2,
            ref double y2);

        [DispId(142)]
        void FreePage(
            int lLayout,
            int lPageNumber);

        /// <summary>
        /// A ulong carries the full 64-bit handle value that the int form of CreateFromDIB cannot
        /// hold.
        /// </summary>
        [DispId(143)]
        void CreateFromDIB64(ulong DIB);

        [DispId(144)]
        void AppendPageFromDIB64(ulong DIB);

        /// <summary>
        /// Both strings are in/out BSTRs, returned from a single call.
        /// </summary>
        [DispId(146)]
        void GetPackageInfo(
            [MarshalAs(UnmanagedType.BStr)] ref string bstrDescriptor,
            [MarshalAs(UnmanagedType.BStr)] ref string bstrMarkupData);
    }

    /// <summary>
    /// CoClass lets "new RxDoc()" create an RxDocClass instance, which joins the document methods
    /// of IRxDoc and the events of _IRxDocEvents_Event in one type; the Guid is that of IRxDoc.
    /// </summary>
    [ComImport()]
    [Guid("796B8EB5-5CFD-480F-A2C7-29A3DF6A8670")]
    [CoClass(typeof(RxDocClass))]
    public interface RxDoc : IRxDoc, _IRxDocEvents_Event
    {
    }
}
