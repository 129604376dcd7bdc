/*
 * Wraps a native COM script parser. Every method is an extern InternalCall stub, so the runtime
 * forwards each call to the COM object and no managed logic runs here. String arguments cross as
 * BSTRs, and events come from the source interface named in ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamic
{
	/// <summary>
	/// With ComImport and this Guid, constructing the class creates the COM object with that CLSID.
	/// ClassInterfaceType.None generates no class interface, so members are reached through the
	/// implemented interfaces.
	/// </summary>
	[ComImport]
	[Guid("6607AFE2-CE00-4710-AD04-A4B0AE29382C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Autodesk.Pelvotor.Api.Interop.ComApiDynamic._InwScriptParserEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
	public class nwScriptParserClass : InwScriptParser, nwScriptParser, _InwScriptParserEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern void CreateEngine([In][MarshalAs(UnmanagedType.BStr)] string engine_name);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void LoadScript([In][MarshalAs(UnmanagedType.BStr)] string script);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern void Run();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern void Stop();

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		public virtual extern void AddObject([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.IUnknown)] object pIunk);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern void ThreadSafeKill();

        /// <summary>
        /// The IDispatch result arrives as a plain object, so callers use it through late binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetScriptDispatch([In][MarshalAs(UnmanagedType.BStr)] string sName);
	}
}
