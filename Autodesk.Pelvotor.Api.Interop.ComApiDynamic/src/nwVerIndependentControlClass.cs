/*
 * Wraps a native COM control. Every property accessor and method is an extern InternalCall stub,
 * so reads, writes and calls go straight to the COM object. Settings are exposed as properties,
 * two of which are read-only InwOpState objects. The methods cover an extension call, pixel
 * picking, animation commands and file loading or saving, and most file methods come in a plain
 * form and an _As form that adds a file type. Control events arrive through the source interface
 * named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamic
{
	/// <summary>
	/// FControl marks the coclass as a control in its type library. Unlike nwScriptParserClass and
	/// nwUtilityObjectClass, FCanCreate is not set.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("251EBD09-9907-450C-9706-20F8287812A9")]
    [ComSourceInterfaces("Autodesk.Pelvotor.Api.Interop.ComApiDynamic._InwControlEvents\0\0")]
	public class nwVerIndependentControlClass : InwControl5, nwVerIndependentControl, _InwControlEvents_Event
	{
		/// <summary>
		/// The properties with DispIds 1 to 5 use small fixed ids, while the rest use large ids.
		/// Late-bound callers must use these exact values.
		/// </summary>
		[DispId(1)]
		public virtual extern bool ShowProgress
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(2)]
		public virtual extern string _State
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(3)]
		public virtual extern string LocalisationCode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(4)]
		public virtual extern string SecurityCertificate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(5)]
		public virtual extern string SRC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// State has only a getter, so assigning to it does not compile; the same holds for
		/// APIState.
		/// </summary>
		[DispId(1610743819)]
		public virtual extern InwOpState State
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610743820)]
		public virtual extern bool HighlightSelection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610743822)]
		public virtual extern nwENavigationMode NavigationMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610743824)]
		public virtual extern nwESelectionBehaviour SelectionBehaviour
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610743826)]
		public virtual extern bool UserModeSelection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1610809344)]
		public virtual extern bool AutoSetFocusMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// APIState returns the same InwOpState type as State but has its own DispId, so the two
		/// are separate members of the COM object.
		/// </summary>
		[DispId(1610809348)]
		public virtual extern InwOpState APIState
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610940416)]
		public virtual extern bool ForceEvents
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(1611005952)]
		public virtual extern string ProgressMsg
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Both the argument and the result are VARIANTs, so any COM-compatible value can be passed
		/// and the caller must check the type of what comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Xtension([In][MarshalAs(UnmanagedType.Struct)] object vIn);
	
		/// <summary>
		/// The three positions come back as out VARIANTs, alongside the fragment that is returned
		/// as an interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern InwOaFragment PickPixel([In] int x, [In] int y, [In] int width, [In] nwEPickFlags Flags, [Out][MarshalAs(UnmanagedType.Struct)] out object pos1, [Out][MarshalAs(UnmanagedType.Struct)] out object pos2, [Out][MarshalAs(UnmanagedType.Struct)] out object pos3);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743829)]
		public virtual extern nwEAnimCmdFlags AnimationCommand([In] nwEAnimationCmd cmd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743830)]
		public virtual extern void SaveFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

        /// <summary>
        /// AppendFile has a Sync-prefixed counterpart with the same parameter, whereas SaveFile has
        /// none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743831)]
		public virtual extern void AppendFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

        /// <summary>
        /// SyncSRC takes the file name as an argument rather than having it set through the SRC
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		public virtual extern void SyncSRC([In][MarshalAs(UnmanagedType.BStr)] string file_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		public virtual extern void SyncAppendFile([In][MarshalAs(UnmanagedType.BStr)] string file_name);

        /// <summary>
        /// The _As methods add an nwEFileAsType argument after the file name, and their DispIds
        /// form one consecutive run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874880)]
		public virtual extern void SRC_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874881)]
		public virtual extern void SyncSRC_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874882)]
		public virtual extern void AppendFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874883)]
		public virtual extern void SyncAppendFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874884)]
		public virtual extern void SaveFile_As([In][MarshalAs(UnmanagedType.BStr)] string file_name, [In] nwEFileAsType file_type);
	}
}
