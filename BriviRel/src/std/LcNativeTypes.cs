using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

#region Class C++ scene-library types
/// <summary>
/// Handles the scene library hands out; they are only passed back to it, never read here.
/// </summary>
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcAttribute__Handle
{
}

[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcNode__Handle
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct LcNwcURLAttribute
{
   long _handle;
}

enum LtNwcDataType__tag
{
   eNWC_BOOLEAN = 1,
   eNWC_INT,
   eNWC_REAL,
   eNWC_STRING,
   eNWC_ENUM
}

enum LtNwcLinearUnits__tag
{
   eNWC_LINEAR_METERS,
   eNWC_LINEAR_CENTIMETERS,
   eNWC_LINEAR_MILLIMETERS,
   eNWC_LINEAR_KILOMETERS,
   eNWC_LINEAR_FEET,
   eNWC_LINEAR_INCHES,
   eNWC_LINEAR_YARDS,
   eNWC_LINEAR_MILES
}

enum eExtractSection
{
}
#endregion

#region Class C++ exporter-types
/// <summary>
/// One scene group and the level it stands for; the groups of a map are chained through m_next.
/// </summary>
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct GroupTree
{
   public LcNwcNode__Handle* m_group;
   public int m_level_id;
   public GroupTree* m_next;
}

/// <summary>
/// Written by the progress window's thread, read by the export.
/// </summary>
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct ProgressState
{
   public volatile bool m_cancelled;
}

/// <summary>
/// The warnings met during an export, each with the id of the element it belongs to; both arrays
/// hold m_count entries.
/// </summary>
[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
unsafe struct RevitWarnings
{
   public int m_count;
   public std.NativeWarningItem** m_items;
   public int* m_element_ids;
}
#endregion

namespace c
{
   [StructLayout(LayoutKind.Sequential, Size = 128)]
   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeMatrix4d
   {
      double _buffer;
   }
}

namespace std
{
   /// <summary>
   /// Level id to scene group, as a chain of GroupTree entries.
   /// </summary>
   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeLevelGroupMap
   {
      public GroupTree* m_first;
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeMaterialMap
   {
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeMaterialBlank
   {
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeInstanceMap
   {
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeDataMap
   {
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeNamedDataMap
   {
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeUrlMap
   {
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeViewList
   {
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeViewFolderList
   {
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeRoomList
   {
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeAroundRoomList
   {
   }

   [NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
   unsafe struct NativeWarningItem
   {
   }
}
