/*
 * Exposes a creatable COM utility object whose two extern members forward to native code: one
 * builds an object selected by an enum value, and the other maps a BSTR name to an integer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamic
{
	[ComImport]
	[Guid("68AB9D41-A79C-4831-97E2-AAA26A0448B4")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class nwUtilityObjectClass : InwUtilityObject, nwUtilityObject
	{
		/// <summary>
		/// Both reserved arguments are optional VARIANTs, and the result is a VARIANT that the
		/// caller must cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ObjectFactory([In] nwEUtilObjType eType, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ovReserved1, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ovReserved2);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern int GetEnum([In][MarshalAs(UnmanagedType.BStr)] string sName);
	}
}
