using System;
using System.Collections.Generic;
using System.Configuration;

using Autodesk.Revit;
using Autodesk.Revit.Geometry;

namespace BriviRel
{
   unsafe partial class StateDictionary
   {
      /// <summary>
      /// The exporter's settings, from the appSettings of BriviRel.dll.config beside the assembly.
      /// </summary>
      static KeyValueConfigurationCollection Settings =>
         ConfigurationManager.OpenExeConfiguration(typeof(StateDictionary).Assembly.Location).AppSettings.Settings;

      public StateDictionary(Document document)
      {
         m_document = document;
         m_geo_detail = new Options();
         m_export_element_generic_properties = bool.Parse(Settings["ExportElementGenericProperties"].Value);
         m_fields_properties = new FieldsProperties();
         m_dic_property_attribute = new Dictionary<object, PropertyAttribute>();

         m_warnings = (RevitWarnings*)NativeMethods.@new((ulong)sizeof(RevitWarnings));
         m_warnings->m_count = 0;
         m_warnings->m_items = null;
         m_warnings->m_element_ids = null;

         m_shared_coordinate_transform = (LcLMatrix4f*)NativeMethods.@new((ulong)sizeof(LcLMatrix4f));
      }

      /// <summary>
      /// The linear unit the scene file is written in.
      /// </summary>
      static public LtNwcLinearUnits__tag FileUnits()
      {
         return (LtNwcLinearUnits__tag)Enum.Parse(typeof(LtNwcLinearUnits__tag), Settings["FileUnits"].Value);
      }

      /// <summary>
      /// Frees what the constructor allocated; the pointers are cleared, so a second call frees nothing.
      /// </summary>
      void ReleaseNative()
      {
         if (m_warnings != null)
         {
            NativeMethods.delete(m_warnings->m_items);
            NativeMethods.delete(m_warnings->m_element_ids);
            NativeMethods.delete(m_warnings);
            m_warnings = null;
         }
         NativeMethods.delete(m_shared_coordinate_transform);
         m_shared_coordinate_transform = null;
      }
   }
}
