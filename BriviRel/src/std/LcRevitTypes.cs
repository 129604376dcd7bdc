/*
 * Declares managed shapes for native C++ types and Win32 handle types so that pointers to them can
 * be passed to and from NativeMethods. Each struct in the region takes its byte count from the
 * Size in its StructLayout, which is what sizeof returns and what native code expects. The single
 * private field only gives the struct a member and covers just its first bytes. The helpers read a
 * struct's leading handle or hand both pointers to a native routine, and never touch the remaining
 * bytes from managed code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using Autodesk.Revit;

#region Class C++ revit-types
/// <summary>
/// 24 bytes by Size while the double field covers 8; the rest is reached only by native code
/// through pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcLPos3f
{
   double _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcLTransform3f
{
   /// <summary>
   /// 136 bytes by Size with a long field; native code owns the contents.
   /// </summary>
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcLUnitVec3f
{
   double _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcLLine3f
{
   double _buffer;
}

/// <summary>
/// Size 128. StateDictionary holds one by pointer for its shared-coordinate transform and changes
/// it only through native assignment.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 128)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcLMatrix4f
{
   double _buffer;

   /// <summary>
   /// Assigns through the native assignment routine with source reinterpreted as a c.NativeMatrix4d
   /// pointer. Both pointers must refer to full LcLMatrix4f storage.
   /// </summary>
   public static void CopyFrom(LcLMatrix4f* target, LcLMatrix4f* source)
   {
      NativeMethods.LcLMatrix4f__operator_assign(target, (c.NativeMatrix4d*)source);
   }
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcLVec3f
{
   double _buffer;
}

/// <summary>
/// 8 bytes, enough for one pointer-sized handle in a 64-bit process.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcAttribute
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcData
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcFolderView
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcGeometry
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcGeometryStream
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcGroup
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcMaterial
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcNat64Attribute
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcNode
{
   /// <summary>
   /// The first 8 bytes hold the native node handle, which CopyFrom and Release read by
   /// reinterpreting the struct pointer.
   /// </summary>
   long _handle;

   /// <summary>
   /// Stores in target a handle obtained from LiNwcNodeCreateRef for source's handle, not source's
   /// handle itself. Whatever handle target held before is overwritten, so release it first if
   /// target owns one.
   /// </summary>
   public static void CopyFrom(LcNwcNode* target, LcNwcNode* source)
   {
      LcNwcNode__Handle* sourceHandle = *(LcNwcNode__Handle**)source;
      *(LcNwcNode__Handle**)target = NativeMethods.LiNwcNodeCreateRef(sourceHandle);
   }

   /// <summary>
   /// Passes the stored handle to LiNwcNodeDestroy. Pair one Release with each CopyFrom, and leave
   /// the struct unused afterwards, since the handle slot keeps its old value.
   /// </summary>
   public static void Release(LcNwcNode* node)
   {
      NativeMethods.LiNwcNodeDestroy(*(LcNwcNode__Handle**)node);
   }
}

/// <summary>
/// The same 8-byte handle layout that PropertyAttribute allocates with sizeof and fills with
/// LiNwcPropertyAttributeCreate.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcPropertyAttribute
{
   long _handle;

   /// <summary>
   /// Gives target its own handle from LiNwcAttributeCreateRef rather than sharing source's. As
   /// with LcNwcNode, a handle already in target is overwritten.
   /// </summary>
   public static void CopyFrom(LcNwcPropertyAttribute* target, LcNwcPropertyAttribute* source)
   {
      LcNwcAttribute__Handle* sourceHandle = *(LcNwcAttribute__Handle**)source;
      *(LcNwcAttribute__Handle**)target = NativeMethods.LiNwcAttributeCreateRef(sourceHandle);
   }

   /// <summary>
   /// Destroys the handle through LiNwcAttributeDestroy, the same call PropertyAttribute.Release
   /// makes on its block.
   /// </summary>
   public static void Release(LcNwcPropertyAttribute* attribute)
   {
      NativeMethods.LiNwcAttributeDestroy(*(LcNwcAttribute__Handle**)attribute);
   }
}

/// <summary>
/// 16 bytes; LcRevitExportCommand keeps one by pointer in m_scene.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcScene
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcTransform
{
   long _buffer;
}

/// <summary>
/// Size 31 is not a multiple of the long field's 8 bytes, so the layout rests on the Size value
/// alone. UnsafeValueType marks the type as holding a buffer that might overflow, which the runtime
/// guards with extra stack protection.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 31), UnsafeValueType, MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordA
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 35), UnsafeValueType, MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordB
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 36), UnsafeValueType, MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordC
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 38), UnsafeValueType, MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordD
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 39), UnsafeValueType, MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordE
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 52), UnsafeValueType, MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordF
{
   long _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 22), UnsafeValueType, MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordG
{
   long _buffer;
}

/// <summary>
/// From here the records use an int field and omit UnsafeValueType; their size still comes from
/// Size alone.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordH
{
   int _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 28), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordI
{
   int _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 20), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordJ
{
   int _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 28), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordK
{
   int _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 12), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
unsafe struct OpaqueRecordL
{
   int _buffer;
}

/// <summary>
/// HICON__, HINSTANCE__ and HWND__ mirror the Win32 handle structs, whose only member is an int.
/// Pointers to them therefore keep distinct types when passed as icon, instance and window handles.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
unsafe struct HICON__
{
   int _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
unsafe struct HINSTANCE__
{
   int _buffer;
}

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
unsafe struct HWND__
{
   int _buffer;
}
#endregion

namespace std
{
   /// <summary>
   /// Declared with no fields and no Size, so each type here is referred to by pointer, and sizeof
   /// gives 1, the size the runtime assigns an empty struct.
   /// </summary>
   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueA
   {
      public static void CopyFrom(NativeCopyValueA* target, NativeCopyValueA* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueB
   {
      public static void CopyFrom(NativeCopyValueB* target, NativeCopyValueB* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueC
   {
      public static void CopyFrom(NativeCopyValueC* target, NativeCopyValueC* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueD
   {
      public static void CopyFrom(NativeCopyValueD* target, NativeCopyValueD* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueE
   {
      public static void CopyFrom(NativeCopyValueE* target, NativeCopyValueE* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueF
   {
      public static void CopyFrom(NativeCopyValueF* target, NativeCopyValueF* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueG
   {
      public static void CopyFrom(NativeCopyValueG* target, NativeCopyValueG* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueH
   {
      public static void CopyFrom(NativeCopyValueH* target, NativeCopyValueH* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueI
   {
      public static void CopyFrom(NativeCopyValueI* target, NativeCopyValueI* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueJ
   {
      public static void CopyFrom(NativeCopyValueJ* target, NativeCopyValueJ* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueK
   {
      public static void CopyFrom(NativeCopyValueK* target, NativeCopyValueK* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueL
   {
      public static void CopyFrom(NativeCopyValueL* target, NativeCopyValueL* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueM
   {
      public static void CopyFrom(NativeCopyValueM* target, NativeCopyValueM* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueN
   {
      public static void CopyFrom(NativeCopyValueN* target, NativeCopyValueN* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueO
   {
      public static void CopyFrom(NativeCopyValueO* target, NativeCopyValueO* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueP
   {
      public static void CopyFrom(NativeCopyValueP* target, NativeCopyValueP* source)
      {
      }
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeCopyValueQ
   {
      public static void CopyFrom(NativeCopyValueQ* target, NativeCopyValueQ* source)
      {
      }
   }
}
