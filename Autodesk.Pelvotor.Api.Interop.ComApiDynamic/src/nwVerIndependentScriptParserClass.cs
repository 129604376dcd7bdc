/*
 * Wraps a second native COM script parser with the same extern InternalCall members and DispIds as
 * nwScriptParserClass. It differs in its CLSID and in implementing nwVerIndependentScriptParser
 * instead of nwScriptParser.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamic
{
	/// <summary>
	/// Unlike nwScriptParserClass, no TypeLibType flags are declared here, while the event source
	/// interface is the same one.
	/// </summary>
	[ComImport]
	[Guid("57BD6294-FEB6-4D48-AAEB-CD230560347B")]
    [ComSourceInterfaces("Autodesk.Pelvotor.Api.Interop.ComApiDynamic._InwScriptParserEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
	public class nwVerIndependentScriptParserClass : InwScriptParser, nwVerIndependentScriptParser, _InwScriptParserEvents_Event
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

        /// <summary>
        /// pIunk is marshaled as IUnknown, so any COM-visible object can be passed under the BSTR
        /// name sName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		public virtual extern void AddObject([In][MarshalAs(UnmanagedType.BStr)] string sName, [In][MarshalAs(UnmanagedType.IUnknown)] object pIunk);

        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern void ThreadSafeKill();

        /// <summary>
        /// The IDispatch result is returned as object, for late-bound use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetScriptDispatch([In][MarshalAs(UnmanagedType.BStr)] string sName);
	}
}
