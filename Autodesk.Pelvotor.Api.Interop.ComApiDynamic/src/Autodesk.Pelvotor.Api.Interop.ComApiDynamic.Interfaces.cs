/*
 * Declares the viewer's COM surface as .NET sees it: a script parser, a utility object whose
 * factory hands out the resource object, the chain from operational state to current view,
 * viewpoint and camera, the camera's position and unit-vector types, the control with its file,
 * picking and animation calls, and its event source. NWViewpoint walks from the state to the
 * camera, builds new values through ObjectFactory and then assigns them. For every interface
 * marked dual, early-bound calls go through the vtable in declaration order, so members must not
 * be reordered, inserted or removed.
 */
using System.Runtime.InteropServices;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamic
{
    /// <summary>
    /// The viewer's COM interfaces, with the members the coclasses, the ActiveX wrapper and the
    /// Navigator call. The GUIDs are this project's own, since the viewer's type library is not to
    /// be had; DispIds are given only where a coclass or AxnwControlSDI already shows them.
    /// </summary>
    [ComImport]
    [Guid("AB9DB58B-5813-4926-9C87-C9054A7DE6B8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwScriptParser
    {
        /// <summary>
        /// The parser's DispIds run consecutively from this value, in declaration order.
        /// </summary>
        [DispId(1610743808)]
        void CreateEngine([In][MarshalAs(UnmanagedType.BStr)] string engine_name);

        [DispId(1610743809)]
        void LoadScript([In][MarshalAs(UnmanagedType.BStr)] string script);

        [DispId(1610743810)]
        void Run();

        [DispId(1610743811)]
        void Stop();

        /// <summary>
        /// pIunk is marshalled as a bare IUnknown, so any COM-visible object can be handed over
        /// under sName.
        /// </summary>
        [DispId(1610743812)]
        void AddObject([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.IUnknown)] object pIunk);

        [DispId(1610743813)]
        void ThreadSafeKill();

        /// <summary>
        /// The result comes back as an IDispatch wrapped in object, to be called late-bound.
        /// </summary>
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetScriptDispatch([In][MarshalAs(UnmanagedType.BStr)] string sName);
    }

    /// <summary>
    /// With no members, this interface adds nothing callable; it only appears in the base lists of
    /// the script parser interfaces.
    /// </summary>
    [ComImport]
    [Guid("7210B73F-1448-420F-8B31-26B01443762C")]
    public interface _InwScriptParserEvents_Event
    {
    }

    /// <summary>
    /// CoClass lets C# write new nwScriptParser(), which creates nwScriptParserClass and returns it
    /// as this interface.
    /// </summary>
    [ComImport]
    [Guid("C7C91779-8AFB-4DD6-BDF8-E197025C18BA")]
    [CoClass(typeof(nwScriptParserClass))]
    public interface nwScriptParser : InwScriptParser, _InwScriptParserEvents_Event
    {
    }

    [ComImport]
    [Guid("AB8E680B-525F-44E3-8540-A8FA359C0B2D")]
    [CoClass(typeof(nwVerIndependentScriptParserClass))]
    public interface nwVerIndependentScriptParser : InwScriptParser, _InwScriptParserEvents_Event
    {
    }

    [ComImport]
    [Guid("4BF76383-6DF4-46D4-8763-7FCF8CE33B63")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwUtilityObject
    {
        /// <summary>
        /// The result is a VARIANT surfaced as object, so the caller casts it to the interface that
        /// eType names. NavigatorApp does this with eUtilObjType_nwUResource and InwUResource,
        /// passing null for both reserved arguments.
        /// </summary>
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ObjectFactory([In] nwEUtilObjType eType, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ovReserved1, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ovReserved2);

        [DispId(1610743809)]
        int GetEnum([In][MarshalAs(UnmanagedType.BStr)] string sName);
    }

    [ComImport]
    [Guid("F118987A-5377-47F3-8B24-85875AB1047C")]
    [CoClass(typeof(nwUtilityObjectClass))]
    public interface nwUtilityObject : InwUtilityObject
    {
    }

    /// <summary>
    /// PickPixel returns this type, but with no members it can only be held or passed back.
    /// </summary>
    [ComImport]
    [Guid("B7219645-6C05-4EA9-B710-E9D60E98E8DE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwOaFragment
    {
    }

    /// <summary>
    /// The viewer's state: its current view, and the factory of the objects the viewer makes.
    /// </summary>
    [ComImport]
    [Guid("88CF6E0E-FC3F-4DF7-B560-3C26FF3BC173")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwOpState
    {
        /// <summary>
        /// No DispIds are given here, so only the declaration order ties CurrentView, ViewAll and
        /// ObjectFactory to their vtable slots.
        /// </summary>
        InwOpView CurrentView { get; }

        void ViewAll();

        /// <summary>
        /// NWViewpoint calls this with eObjectType_nwLPos3f and eObjectType_nwLUnitVec3f, casts the
        /// results, fills them with SetValue and assigns them to the camera. It has to, because the
        /// value types expose no setters on X, Y or Z.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object ObjectFactory([In] nwEObjectType eType, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ovReserved1, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ovReserved2);
    }

    [ComImport]
    [Guid("0C1D3C4A-58E1-4B7B-9F0E-2D6A8B51C7E3")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwOpView
    {
        InwNvViewPoint ViewPoint { get; }
    }

    /// <summary>
    /// A live viewpoint: what is set on it, or on its camera, changes the view at once.
    /// </summary>
    [ComImport]
    [Guid("6E2B9F7D-3A4C-4E15-8B6D-91F0C2A4D5B8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwNvViewPoint
    {
        nwEParadigm Paradigm { get; set; }

        /// <summary>
        /// Camera has no setter, so a view is changed by assigning Projection, Position or
        /// ViewDirection on the camera returned here.
        /// </summary>
        InwNvCamera Camera { get; }
    }

    [ComImport]
    [Guid("B4A7E2C9-1D6F-4A38-A5E0-7C3B9D2F8E16")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwNvCamera
    {
        /// <summary>
        /// NWViewpoint maps this to AutoCAD's PerspectiveEnabled, where only
        /// eProjection_PERSPECTIVE turns perspective on.
        /// </summary>
        nwEProjection Projection { get; set; }

        /// <summary>
        /// The eye point.
        /// </summary>
        InwLPos3f Position { get; set; }

        /// <summary>
        /// The direction the camera looks in.
        /// </summary>
        InwLUnitVec3f ViewDirection { get; set; }
    }

    /// <summary>
    /// The coordinates are read-only, and SetValue is this interface's only writer.
    /// </summary>
    [ComImport]
    [Guid("D93F5A1E-7B28-4C6D-8E4A-5F1C0B7D2A39")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwLPos3f
    {
        double X { get; }

        double Y { get; }

        double Z { get; }

        void SetValue([In] double x, [In] double y, [In] double z);
    }

    /// <summary>
    /// SetValue scales the given vector to unit length.
    /// </summary>
    [ComImport]
    [Guid("2F8C6D4B-9E1A-4B57-B3C8-0A6E5D7F1C42")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwLUnitVec3f
    {
        /// <summary>
        /// After SetValue(0, 0, -5), these read back 0, 0 and -1.
        /// </summary>
        double X { get; }

        double Y { get; }

        double Z { get; }

        void SetValue([In] double x, [In] double y, [In] double z);
    }

    /// <summary>
    /// The viewer's string resources, and its temporary files.
    /// </summary>
    [ComImport]
    [Guid("8A5E1F3C-6B2D-4D9A-A7F4-3E0C9B1D6F58")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwUResource
    {
        /// <summary>
        /// Loads the string resources found in the folder.
        /// </summary>
        void AddStrings([In][MarshalAs(UnmanagedType.BStr)] string folder, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ovReserved1, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ovReserved2);

        /// <summary>
        /// The text of the key, or default_text where no resource holds the key.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindString([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string default_text);

        /// <summary>
        /// A path for a temporary file named after base_name with the extension; options such as
        /// *AUTODELETE* say what becomes of the file.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string MakeTempFileName([In][MarshalAs(UnmanagedType.BStr)] string base_name, [In][MarshalAs(UnmanagedType.BStr)] string extension, [In][MarshalAs(UnmanagedType.BStr)] string options);
    }

    /// <summary>
    /// The explicit DispIds here let late-bound callers reach members by number, while early-bound
    /// calls still follow declaration order.
    /// </summary>
    [ComImport]
    [Guid("4645DF2E-4870-461C-BBA3-32305879386B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface InwControl5
    {
        [DispId(1)]
        bool ShowProgress { get; set; }

        [DispId(2)]
        string _State { get; set; }

        [DispId(3)]
        string LocalisationCode { get; set; }

        [DispId(4)]
        string SecurityCertificate { get; set; }

        [DispId(5)]
        string SRC { get; set; }

        [DispId(1610743819)]
        InwOpState State { get; }

        [DispId(1610743820)]
        bool HighlightSelection { get; set; }

        [DispId(1610743822)]
        nwENavigationMode NavigationMode { get; set; }

        [DispId(1610743824)]
        nwESelectionBehaviour SelectionBehaviour { get; set; }

        [DispId(1610743826)]
        bool UserModeSelection { get; set; }

        [DispId(1610809344)]
        bool AutoSetFocusMode { get; set; }

        [DispId(1610809348)]
        InwOpState APIState { get; }

        [DispId(1610940416)]
        bool ForceEvents { get; set; }

        [DispId(1611005952)]
        string ProgressMsg { get; set; }

        /// <summary>
        /// Xtension takes and returns a VARIANT, so any value COM can carry passes through as
        /// object.
        /// </summary>
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Xtension([In][MarshalAs(UnmanagedType.Struct)] object vIn);

        /// <summary>
        /// Besides the returned fragment, PickPixel gives three VARIANT outputs, each an object the
        /// caller must cast or inspect.
        /// </summary>
        [DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        InwOaFragment PickPixel([In] int x, [In] int y, [In] int width, [In] nwEPickFlags Flags, [Out][MarshalAs(UnmanagedType.Struct)] out object pos1, [Out][MarshalAs(UnmanagedType.Struct)] out object pos2, [Out][MarshalAs(UnmanagedType.Struct)] out object pos3);

        [DispId(1610743829)]
        nwEAnimCmdFlags AnimationCommand([In] nwEAnimationCmd cmd);

        [DispId(1610743830)]
        void SaveFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

        [DispId(1610743831)]
        void AppendFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

        [DispId(1610809346)]
        void SyncSRC([In][MarshalAs(UnmanagedType.BStr)] string file_name);

        [DispId(1610809347)]
        void SyncAppendFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

        /// <summary>
        /// The _As forms take the same file name as their plain counterparts, plus an nwEFileAsType
        /// argument.
        /// </summary>
        [DispId(1610874880)]
        void SRC_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

        [DispId(1610874881)]
        void SyncSRC_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

        [DispId(1610874882)]
        void AppendFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

        [DispId(1610874883)]
        void SyncAppendFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

        [DispId(1610874884)]
        void SaveFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);
    }

    /// <summary>
    /// This is empty like the parser's events interface and only joins nwVerIndependentControl's
    /// base list alongside InwControl5.
    /// </summary>
    [ComImport]
    [Guid("3395ABA9-4452-4FC0-BBE1-472C7B1C219B")]
    public interface _InwControlEvents_Event
    {
    }

    /// <summary>
    /// Through CoClass, new nwVerIndependentControl() creates nwVerIndependentControlClass and
    /// gives back this combined interface.
    /// </summary>
    [ComImport]
    [Guid("2404818C-1411-4F9F-AE17-0F2C48D9E78C")]
    [CoClass(typeof(nwVerIndependentControlClass))]
    public interface nwVerIndependentControl : InwControl5, _InwControlEvents_Event
    {
    }

    /// <summary>
    /// The viewer's event source; AxnwControlSDI hands a multicaster to the control as its sink.
    /// </summary>
    [ComImport]
    [Guid("7787E017-9C5D-42C8-AA34-C047D930DC2F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _InwControlEvents
    {
        /// <summary>
        /// Being IDispatch-only, this interface is reached through Invoke, not through a vtable.
        /// </summary>
        void OnFileOpen();
        void OnFileDownload();
        void OnCertificateDownload();
        void OnSecurityChecked();
        void OnFileError(int file_error);
        void OnSecurityError(int security_error);
        /// <summary>
        /// bHandled is passed by reference, so whatever a handler writes to it goes back to the
        /// viewer.
        /// </summary>
        void OnContextMenu(int x_coord, int y_coord, ref bool bHandled);
        void OnLButtonDown(int flags, int x_coord, int y_coord);
        void OnLButtonUp(int flags, int x_coord, int y_coord);
        void OnKeyDown(int key_code, int key_data, ref bool bHandled);
        void OnKeyUp(int key_code, int key_data, ref bool bHandled);
        void OnMButtonDown(int flags, int x_coord, int y_coord);
        void OnMButtonUp(int flags, int x_coord, int y_coord);
        void OnMouseMove(int flags, int x_coord, int y_coord);
        void OnMouseWheel(int flags, int delta, int x_coord, int y_coord);
        /// <summary>
        /// Both display_name and bEnable go back to the viewer after the handler returns.
        /// </summary>
        void OnEnableUserNavMode(int mode, ref string display_name, ref bool bEnable);
        void OnNavModeChanged(int mode);
        void OnEnableContextMenuCmd(int cmd_ndx, ref string display_name, ref bool bEnable);
        void OnUserContextMenuCmd(int cmd_ndx);
        /// <summary>
        /// bCancel and bHandled both return to the viewer, alongside the error number, description
        /// and file name it reports.
        /// </summary>
        void OnProgressError(int error_number, string description, string filename, ref bool bCancel, ref bool bHandled);
        /// <summary>
        /// password is a ref string, so a handler can hand one back, while pub_attrib arrives as a
        /// plain object.
        /// </summary>
        void OnProgressPublished(string filename, object pub_attrib, ref string password, ref bool bHandled);
        /// <summary>
        /// resolved is written back together with bHandled.
        /// </summary>
        void OnXRefResolve(string filename, ref string resolved, ref bool bHandled);
        void OnOutOfMemory();
        /// <summary>
        /// The Ex forms carry their by-reference values as object, that is as VARIANTs, so a
        /// handler assigns a boxed value rather than a typed bool or string.
        /// </summary>
        void OnContextMenuEx(int x_coord, int y_coord, ref object bHandled);
        void OnKeyDownEx(int key_code, int key_data, ref object bHandled);
        void OnKeyUpEx(int key_code, int key_data, ref object bHandled);
        void OnEnableUserNavModeEx(int mode, ref object display_name, ref object bEnable);
        void OnEnableContextMenuCmdEx(int cmd_ndx, ref object display_name, ref object bEnable);
    }
}
