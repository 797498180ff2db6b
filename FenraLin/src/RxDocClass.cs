/*
 * Wraps a COM document object so managed code can create it with new and call it. Every member is
 * extern with InternalCall, so the runtime forwards each call to the COM object named by the
 * class's Guid instead of running a managed body. Results come back through ref parameters: the
 * caller passes variables in and the COM side writes into them. Strings cross as BSTR, object
 * parameters as VARIANT or IDispatch, and enums as their integer values. Many calls read or change
 * state the COM object keeps between calls, so the order of calls matters; the events at the end
 * attach to the object's outgoing _IRxDocEvents interface.
 */
namespace FenraLin
{


	using System.Runtime.CompilerServices;


	using System.Runtime.InteropServices;



	/// <summary>
	///The RxDocClass type represents the ‘RxDoc Class’ COM type and enables you to create a new instance of the type.&lt;br /&gt;&lt;br /&gt;   The ‘RxDocClass.RxDocClass’ COM type implements the following interfaces:&lt;br /&gt;&lt;br /&gt;   - ‘RxDoc’ (exposed as RxDocClass.RxDoc)&lt;br /&gt;&lt;br /&gt;   - ‘IRxDoc’ (exposed as RxDocClass.IRxDoc)
	///</summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("E071FB22-9859-4D78-B888-F817F0C5D0EE")]
	[ComSourceInterfaces("FenraLin._IRxDocEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RxDocClass : IRxDoc, RxDoc, _IRxDocEvents_Event
	{
		/// <summary>
		/// Constructing RxDocClass creates the COM object from the CLSID in the Guid attribute, so
		/// the server must be registered; no managed constructor runs. DispId numbers identify
		/// members for IDispatch calls and must match the COM type's numbering, so they cannot be
		/// renumbered. No method here is marked PreserveSig, so a failing HRESULT from the COM side
		/// reaches the caller as an exception, not a return code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public extern virtual void Open([MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public extern virtual void Close();
		/// <summary>
		/// All three arguments are in/out: the runtime passes the caller's current values to the
		/// COM side and copies back whatever it writes, and a null string goes across as a null
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public extern virtual void GetLayoutInfo([MarshalAs(UnmanagedType.BStr)] ref string Name, ref int Pages, ref int CurrentPage);
		/// <summary>
		/// Returns the same three outputs as GetLayoutInfo, but chosen by the index argument, while
		/// GetLayoutInfo takes no selector at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public extern virtual void GetLayoutInfoIndex(int index, [MarshalAs(UnmanagedType.BStr)] ref string Name, ref int Pages, ref int CurrentPage);
		/// <summary>
		/// The method returns nothing itself, so the six ref doubles, a minimum and maximum per
		/// axis, are the whole result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public extern virtual void GetMediaExtents(ref double MinX, ref double MinY, ref double MinZ, ref double MaxX, ref double MaxY, ref double MaxZ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public extern virtual void GetLayerState(int Layer, ref int State);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public extern virtual void GetLayerInfo(int Layer, [MarshalAs(UnmanagedType.BStr)] ref string Name, ref int Color, ref int State);
		/// <summary>
		/// Takes no arguments, so the state it restores is held inside the COM object;
		/// SetLayerState changes that state one layer at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public extern virtual void RestoreLayerState();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public extern virtual void SetLayerState(int Layer, int State);
		/// <summary>
		/// Eight outputs come back from one call; GetBlockInfoExtents and GetBlockInfoInsert take
		/// the same int index and return further values through their own ref parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public extern virtual void GetBlockInfo(int index, [MarshalAs(UnmanagedType.BStr)] ref string Name, [MarshalAs(UnmanagedType.BStr)] ref string Handle, [MarshalAs(UnmanagedType.BStr)] ref string Src, ref int State, ref double Width, ref double Height, ref int Attributes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public extern virtual void RestoreBlockState();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public extern virtual void GetBlockState(int index, ref int State);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public extern virtual void SetBlockState(int index, int State);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		public extern virtual void GetPenInfo(int index, ref int No, ref int Style, ref double Width, ref int Color);
		/// <summary>
		/// Pen and index are both ints: SetPenTable takes a pen number, the kind of value
		/// GetPenInfo returns in No, while SetPenTableIndex takes an index, as GetPenInfo does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		public extern virtual void SetPenTable(int Pen, int Style, double Width, int Color);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		public extern virtual void SetPenTableIndex(int index, int Style, double Width, int Color);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public extern virtual void RestorePenTable();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		public extern virtual void GetRotatedExtents(double Rotation, ref double Width, ref double Height);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(40)]
		public extern virtual void GetNumBlockAttributes(int index, ref int Attributes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(41)]
		public extern virtual void GetBlockAttribute(int index, int Attribute, [MarshalAs(UnmanagedType.BStr)] ref string Tag, [MarshalAs(UnmanagedType.BStr)] ref string Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(43)]
		public extern virtual void GetScalingInfo(ref double Scaling, ref double TranslationX, ref double TranslationY);
		/// <summary>
		/// Screen coordinates are ints and world coordinates doubles, so a world point sent through
		/// WorldToScreen and back through ScreenToWorld can return with its fractional part
		/// changed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(45)]
		public extern virtual void ScreenToWorld(int ScreenX, int ScreenY, ref double WorldX, ref double WorldY);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		public extern virtual void WorldToScreen(double WorldX, double WorldY, ref int ScreenX, ref int ScreenY);
		/// <summary>
		/// Type goes in by value and ActualSnap comes back by ref, both as RX_SNAP_TYPE, so the
		/// reported snap kind can differ from the requested one. FindSnapWorld takes world
		/// coordinates instead and returns only X and Y.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		public extern virtual void FindSnap(RX_SNAP_TYPE Type, int Tolerance, int ScreenX, int ScreenY, ref RX_SNAP_TYPE ActualSnap, ref double SnapX, ref double SnapY, ref double SnapZ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		public extern virtual void GetPageInfo(int index, [MarshalAs(UnmanagedType.BStr)] ref string Name, [MarshalAs(UnmanagedType.BStr)] ref string Compression, ref int DPI, ref double OriginalScale, ref double OriginalTransX, ref double OriginalTransY, ref double Width, ref double Height);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		public extern virtual void LoadNextPage();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(54)]
		public extern virtual void EntityInformation(double X, double Y, int SnapDist, ref int PrimitiveType, ref int Layer, ref int DrawColor, ref int FillColor, ref int Pen, ref int Style, ref int Width);
		/// <summary>
		/// FileName is input only, while Format and Preview are written back; DetectFormat has the
		/// same first two parameters without Preview.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		public extern virtual void Check([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] ref string Format, ref int Preview);
		/// <summary>
		/// Points is object marshalled as a VARIANT, so after the call the caller must test and
		/// cast its runtime type; EntityInformationEx and GetEntityInfo return their object outputs
		/// the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(57)]
		public extern virtual void EntityInformationPnts(double X, double Y, int Tolerance, ref int PrimitiveType, ref int Layer, ref int DrawColor, ref int FillColor, ref int Pen, ref int Style, ref int Width, [MarshalAs(UnmanagedType.Struct)] ref object Points);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(58)]
		public extern virtual void GetBlockInfoExtents(int index, [MarshalAs(UnmanagedType.BStr)] ref string Name, [MarshalAs(UnmanagedType.BStr)] ref string Handle, [MarshalAs(UnmanagedType.BStr)] ref string Src, ref int State, ref double MinX, ref double MinY, ref double MinZ, ref double MaxX, ref double MaxY, ref double MaxZ, ref int Attributes);
		/// <summary>
		/// DIB is a 32-bit int here and cannot carry a value above int.MaxValue; CreateFromDIB64
		/// and AppendPageFromDIB64 take a ulong instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(59)]
		public extern virtual void CreateFromDIB(int DIB);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(60)]
		public extern virtual void CreateVector(double dScaling, double dTranslateX, double dTranslateY);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(66)]
		public extern virtual void GetPageNameIndex(int index, [MarshalAs(UnmanagedType.BStr)] ref string Name);
		/// <summary>
		/// Neither PushTransformation nor PopTransformation takes or returns a value, so whatever
		/// they save or restore lives only inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(67)]
		public extern virtual void PushTransformation();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(68)]
		public extern virtual void PopTransformation();
		/// <summary>
		/// Stream is typed object and sent as a VARIANT, so the compiler accepts any value, and a
		/// value of the wrong kind can only be rejected by the COM side when the call runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(71)]
		public extern virtual void OpenStream([MarshalAs(UnmanagedType.Struct)] object Stream);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(72)]
		public extern virtual void GetRotatedExtents3D(double RotX, double RotY, double RotZ, ref double Width, ref double Height, ref double Depth);
		/// <summary>
		/// pvtMatrix is ref, so the matrix VARIANT goes in and may be replaced on return alongside
		/// the three size outputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(73)]
		public extern virtual void GetRotatedExtentsMatrix([MarshalAs(UnmanagedType.Struct)] ref object pvtMatrix, ref double Width, ref double Height, ref double Depth);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(75)]
		public extern virtual void ScreenToWorld3D(int ScreenX, int ScreenY, int ScreenZ, ref double WorldX, ref double WorldY, ref double WorldZ);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(76)]
		public extern virtual void GetPageLoaded(int index, ref int Loaded);
		/// <summary>
		/// pDoc is marshalled as an IDispatch pointer, so the argument must be a COM-visible object
		/// that exposes IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(78)]
		public extern virtual void CloneDoc([MarshalAs(UnmanagedType.IDispatch)] object pDoc);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(81)]
		public extern virtual void GetHyperLinkPos(int lLinkNo, ref int plPage, ref double pdLeft, ref double pdTop, ref double pdRight, ref double pdBottom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(82)]
		public extern virtual void GetHyperLinkUrl(int lLinkNo, [MarshalAs(UnmanagedType.BStr)] ref string psURL, [MarshalAs(UnmanagedType.BStr)] ref string psBookmark);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(83)]
		public extern virtual void GetHyperLinkType(int lLinkNo, ref int plType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(85)]
		public extern virtual void FindSnapWorld(RX_SNAP_TYPE Type, int Tolerance, double WorldX, double WorldY, ref RX_SNAP_TYPE ActualSnap, ref double SnapX, ref double SnapY);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(86)]
		public extern virtual void GetPalette(ref int Palette);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(87)]
		public extern virtual void WorldToScreen3D(double WorldX, double WorldY, double WorldZ, ref int ScreenX, ref int ScreenY, ref int ScreenZ);
		/// <summary>
		/// lProp selects the property. GetStringProperty and GetLongProperty share the
		/// RX_DOC_PROPERTIES enum, so the caller picks the getter whose output type fits the chosen
		/// member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(89)]
		public extern virtual void GetStringProperty(RX_DOC_PROPERTIES lProp, [MarshalAs(UnmanagedType.BStr)] ref string pString);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(90)]
		public extern virtual void GetLongProperty(RX_DOC_PROPERTIES lProp, ref int pValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(91)]
		public extern virtual void AppendPageFromDIB(int DIB);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(92)]
		public extern virtual void SetBlockTransparency(int index, double Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(93)]
		public extern virtual void GetBlockTransparency(int index, ref double Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(94)]
		public extern virtual void GetBlockInfoInsert(int index, ref double InsertX, ref double InsertY, ref double InsertZ, ref double ScaleX, ref double ScaleY, ref double ScaleZ, ref double Rotation);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(95)]
		public extern virtual void DetectFormat([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] ref string Format);
		/// <summary>
		/// OpenFlags is an RX_FILEOPEN_FLAGS value passed as its integer; OpenDocEx takes the same
		/// flags with no file name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(96)]
		public extern virtual void OpenEx([MarshalAs(UnmanagedType.BStr)] string FileName, RX_FILEOPEN_FLAGS OpenFlags);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		public extern virtual void GetHyperLinkTarget(int lLinkNo, ref int plPage, ref double pdLeft, ref double pdTop, ref double pdRight, ref double pdBottom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(103)]
		public extern virtual void OpenDoc();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		public extern virtual void SetBlockColor(int index, int Color, int Overrride);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		public extern virtual void GetBlockColor(int index, ref int Color, ref int Overrride);
		/// <summary>
		/// pVal is a ref IDispatch, so after the call the caller's variable may hold a different
		/// object handed back by the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(107)]
		public extern virtual void AppendVectorBlock([MarshalAs(UnmanagedType.BStr)] string bstrName, [MarshalAs(UnmanagedType.IDispatch)] ref object pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		public extern virtual void RemoveVectorBlock([MarshalAs(UnmanagedType.BStr)] string bstrName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		public extern virtual void LoadPenTable([MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(113)]
		public extern virtual void GetDrawingLimits(ref double xmin, ref double ymin, ref double xmax, ref double ymax);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(115)]
		public extern virtual void GetInitialView(ref double xmin, ref double ymin, ref double xmax, ref double ymax);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(116)]
		public extern virtual void SavePenTable([MarshalAs(UnmanagedType.BStr)] string FileName, int PenTableScaled);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(117)]
		public extern virtual void EntityInformationEx(double X, double Y, int Tolerance, [MarshalAs(UnmanagedType.Struct)] ref object Info, [MarshalAs(UnmanagedType.Struct)] ref object Points);
		/// <summary>
		/// SpecialName marks this as the getter of a property with an index parameter, which C# can
		/// only call as a method, for example get_EntityNameFromIndex(3). The BSTR result is the
		/// return value, not a ref parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(118)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		public extern virtual string get_EntityNameFromIndex(int index);
		/// <summary>
		/// GetFirstEntity writes a starting position into the ref int, and GetNextEntity reads and
		/// overwrites that same variable, so a walk keeps one int alive across calls.
		/// GetEntityArea, GetEntityHandle, GetTextInsideEntity and GetEntityInfo only read a
		/// position, passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(119)]
		public extern virtual void GetFirstEntity(RX_ENTITY_ENUM Mask, ref int position);
		/// <summary>
		/// Because position is overwritten, copying it to another variable before the call keeps
		/// the earlier position for the by-value readers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(120)]
		public extern virtual void GetNextEntity(ref int position);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(121)]
		public extern virtual void GetEntityArea(int position, ref double dArea, ref double dPerimeter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(122)]
		public extern virtual void GetFirstEntityByLayer(RX_ENTITY_ENUM Mask, [MarshalAs(UnmanagedType.BStr)] string bstrLayerName, ref int position);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(123)]
		public extern virtual void GetTextInsideEntity(int position, [MarshalAs(UnmanagedType.BStr)] string bstrLayerName, [MarshalAs(UnmanagedType.BStr)] ref string bstrText);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(124)]
		public extern virtual void GetEntityHandle(int position, [MarshalAs(UnmanagedType.BStr)] ref string bstrHandle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(125)]
		public extern virtual void GetEntityInfo(int position, [MarshalAs(UnmanagedType.Struct)] ref object pvInfo, [MarshalAs(UnmanagedType.Struct)] ref object pvPoints);
		/// <summary>
		/// The TOC getters take a node ID and return their value directly. get_TOCEntryChild
		/// returns an int of the same type as lNodeID, so it can be fed back in: for a node, read
		/// get_TOCEntryChildCount as n, then call get_TOCEntryChild for child indexes 0 through
		/// n-1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(128)]
		[SpecialName]
		public extern virtual int get_TOCEntryChildCount(int lNodeID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(129)]
		[SpecialName]
		public extern virtual int get_TOCEntryChild(int lNodeID, int lChildIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(130)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		public extern virtual string get_TOCEntryDescription(int lNodeID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(131)]
		[SpecialName]
		public extern virtual RX_BOOKMARK_TYPE get_TOCEntryType(int lNodeID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(132)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		public extern virtual string get_TOCEntryURL(int lNodeID);
		/// <summary>
		/// Fills a page number, an RX_BOOKMARK_ZOOMTYPE and four doubles for a node ID of the kind
		/// the TOC getters use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(133)]
		public extern virtual void GetTocEntryView(int lNodeID, ref int plGotoPage, ref RX_BOOKMARK_ZOOMTYPE plZoomType, ref double pdLeft, ref double pdTop, ref double pdRight, ref double pdBottom);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(135)]
		public extern virtual void OpenDocEx(RX_FILEOPEN_FLAGS OpenFlags);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(136)]
		public extern virtual void AppendPageFromContainer([MarshalAs(UnmanagedType.IDispatch)] object pContainer, double DPI);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(137)]
		public extern virtual void CreateNew([MarshalAs(UnmanagedType.IDispatch)] object pContainer, double DPI);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(141)]
		public extern virtual void GetNamedView(int lViewNo, [MarshalAs(UnmanagedType.BStr)] ref string bstrName, ref double x1, ref double y1, ref double x2, ref double y2);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(142)]
		public extern virtual void FreePage(int lLayout, int lPageNumber);
		/// <summary>
		/// The ulong parameter carries the full 64-bit value that the int overload of CreateFromDIB
		/// cannot hold.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(143)]
		public extern virtual void CreateFromDIB64(ulong DIB);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(144)]
		public extern virtual void AppendPageFromDIB64(ulong DIB);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(146)]
		public extern virtual void GetPackageInfo([MarshalAs(UnmanagedType.BStr)] ref string bstrDescriptor, [MarshalAs(UnmanagedType.BStr)] ref string bstrMarkupData);
		/// <summary>
		/// These events are extern too. Adding a handler connects it to the COM object's outgoing
		/// _IRxDocEvents interface, named in ComSourceInterfaces with null characters ending the
		/// list, and removing it disconnects, so handlers run when the COM side raises the event.
		/// </summary>
		public extern virtual event _IRxDocEvents_FontPathEventHandler FontPath;
		public extern virtual event _IRxDocEvents_ProgressEventHandler Progress;
		public extern virtual event _IRxDocEvents_XRefPathEventHandler XRefPath;
		public extern virtual event _IRxDocEvents_XRefPathExEventHandler XRefPathEx;
		public extern virtual event _IRxDocEvents_PasswordEventHandler Password;
	}
}
