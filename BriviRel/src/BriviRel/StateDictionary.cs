/*
 * Carries the settings and shared native state of one export: option flags, the Revit document,
 * geometry options, native maps keyed by element id for materials, instances, data and URLs, view
 * and room lists, warnings, the shared-coordinate matrix, and the reflection cache for exported
 * properties. Readers get flags through read-only properties and raw native pointers through
 * accessors. The pointers stay owned by this object, and ReleaseNative frees them when it is
 * disposed or finalized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

using Autodesk.Revit;
using Autodesk.Revit.Geometry;

namespace BriviRel
{
   unsafe partial class StateDictionary : IDisposable
   {
      Options                                       m_geo_detail;

      Document                                      m_document;
      bool                                          m_export_element_params;
      bool                                          m_export_element_ids;
      bool                                          m_export_element_subparams;
      bool                                          m_find_missing_materials;
      bool                                          m_use_shared_coordinates;
      bool                                          m_export_element_generic_properties;
      bool                                          m_export_urls;
      eExtractSection                               m_extract_section;

      std.NativeMaterialMap*                        m_materials_by_id;
      std.NativeMaterialBlank*                      m_blank_material;
      RevitWarnings*                                m_warnings;
      std.NativeInstanceMap*                        m_instances_by_id;
      std.NativeDataMap*                            m_data_by_id;
      std.NativeNamedDataMap*                       m_named_data_by_id;
      LcNwcPropertyAttribute*                       m_empty_property;
      std.NativeUrlMap*                             m_url_by_id;
      LcNwcURLAttribute*                            m_empty_url_attribute;
      std.NativeViewList*                           m_views;
      std.NativeViewFolderList*                     m_view_folders;

      //Dictionary model --> revitAPI name to reflection method
      FieldsProperties                              m_fields_properties;
      /// <summary>
      /// Keyed by object, so lookups use that object's Equals and GetHashCode.
      /// CachePropertyAttribute hands out this live dictionary, and callers read and fill it
      /// directly.
      /// </summary>
      Dictionary<object, PropertyAttribute>         m_dic_property_attribute;

      LcLMatrix4f*                                  m_shared_coordinate_transform;

      // Rooms
      std.NativeRoomList*                           m_doc_rooms;
      std.NativeAroundRoomList*                     m_around_rooms;
      bool                                          m_export_room_geometry;
      bool                                          m_export_room_attribute;

      /// <summary>
      /// Detail and SpecialDetail return the same Options object and only toggle
      /// IncludeNonVisibleObjects, so the flag reflects whichever getter was read last. A caller
      /// holding Detail sees non-visible objects included once anyone reads SpecialDetail.
      /// </summary>
      public Options Detail
      {
         get
         {
            m_geo_detail.IncludeNonVisibleObjects = false;
            return m_geo_detail;
         }
      }

      public Options SpecialDetail
      {
         get
         {
            m_geo_detail.IncludeNonVisibleObjects = true;
            return m_geo_detail;
         }
      }

      public Document Document => m_document;

      public bool ExportElementParams
      {
         // U1 marshals each of these bool getters as a single byte.
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return m_export_element_params;
         }
      }

      public bool ExportElementIds
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return m_export_element_ids;
         }
      }

      public bool ExportElementSubparams
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return m_export_element_subparams;
         }
      }

      public bool FindMissingMaterials
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return m_find_missing_materials;
         }
      }

      public bool UseSharedCoordinates
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return m_use_shared_coordinates;
         }
      }

      public bool ExportElementGenericProperties
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return m_export_element_generic_properties;
         }
      }

      public bool ExportURLs
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return m_export_urls;
         }
      }

      public eExtractSection ExtractSection => m_extract_section;

      /// <summary>
      /// Passes the existing m_shared_coordinate_transform buffer and the value to
      /// LcLMatrix4f__operator_assign. The field is never repointed, so it must already refer to
      /// allocated storage before this setter is used.
      /// </summary>
      public LcLMatrix4f* SharedCoordinateTransform { set { NativeMethods.LcLMatrix4f__operator_assign(m_shared_coordinate_transform, (c.NativeMatrix4d*)value); } }

      public FieldsProperties GetFieldsProperties => m_fields_properties;

      public Dictionary<object, PropertyAttribute> CachePropertyAttribute => m_dic_property_attribute;

      /// <summary>
      /// Raw pointer into state owned here; do not free it, and do not use it after disposal.
      /// </summary>
      public RevitWarnings* Warnings()
      {
         return m_warnings;
      }

      public void AddWarning(std.NativeWarningItem* warning, int elem_id)
      {
         NativeMethods.RevitWarnings_AddWarning(m_warnings, warning, elem_id);
      }

      /// <summary>
      /// Converts 1.0 from feet to the units returned by FileUnits, which gives the number of file
      /// units in one foot. Multiplying a length in feet by this factor yields that length in file
      /// units.
      /// </summary>
      static public double ScaleForFileUnits()
      {
         LtNwcLinearUnits__tag file_units = FileUnits();

         return NativeMethods.LiNwcSceneConvertLinearUnit(1.0, LtNwcLinearUnits__tag.eNWC_LINEAR_FEET, file_units);
      }

      /// <summary>
      /// Returns a native character pointer from the scene library for the same units that
      /// ScaleForFileUnits converts to.
      /// </summary>
      static public char* FileUnitsAbbreviation()
      {
         LtNwcLinearUnits__tag file_units = FileUnits();

         return NativeMethods.LiNwcSceneGetLinearUnitAbbreviation(file_units);
      }

      public bool ExportRoomAttribute
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return m_export_room_attribute;
         }
      }

      public bool ExportRoomGeom
      {
         [return: MarshalAs(UnmanagedType.U1)]
         get
         {
            return m_export_room_geometry;
         }
      }

      ~StateDictionary()
      {
         Dispose(false);
      }

      private void Release()
      {
         ReleaseNative();
      }

      /// <summary>
      /// Both branches end in ReleaseNative, since Release only forwards to it. Dispose() then
      /// suppresses the finalizer, so the native state goes through one release path.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
      {
         if (disposing)
         {
            Release();
         }
         else
         {
            ReleaseNative();
         }
      }
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
   }
}
