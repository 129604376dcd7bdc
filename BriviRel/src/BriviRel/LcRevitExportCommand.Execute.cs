using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Autodesk.Revit;
using Autodesk.Revit.Elements;

namespace BriviRel
{
   public unsafe partial class LcRevitExportCommand
   {
      // Settings and caches of the export under way
      StateDictionary      m_state;

      /// <summary>
      /// Exports the active document's elements to a scene file beside it: a group per level, one
      /// more for elements without a level, and a node per element. The progress window runs on a
      /// thread of its own, so the export stays on the caller's thread, as Revit's API requires.
      /// </summary>
      public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
      {
         try
         {
            m_application = commandData.Application;
            m_document = m_application.ActiveDocument;
            m_filename = Path.ChangeExtension(m_document.PathName, "nwc");

            m_progress_state = (ProgressState*)NativeMethods.@new((ulong)sizeof(ProgressState));
            m_progress_state->m_cancelled = false;
            m_event = new AutoResetEvent(false);
            Thread form_thread = new Thread(RunProgressForm);
            form_thread.IsBackground = true;
            form_thread.Start();
            m_event.WaitOne();

            m_state = new StateDictionary(m_document);
            m_scene = NativeMethods.LiNwcSceneCreate();
            NativeMethods.LiNwcSceneSetLinearUnits(m_scene, StateDictionary.FileUnits());
            m_level_to_group = (std.NativeLevelGroupMap*)NativeMethods.@new((ulong)sizeof(std.NativeLevelGroupMap));
            m_level_to_group->m_first = null;

            SetProgressForm(Path.GetFileName(m_filename));
            int count = m_document.Elements.Count;
            for (int i = 0; i < count && !m_progress_state->m_cancelled; i++)
            {
               Element element = m_document.Elements[i];
               SetProgressLabel(element.Name);
               ExportElement(element);
               SetProgressBar((i + 1) * 100 / count);
            }
            if (m_progress_state->m_cancelled)
               return Result.Cancelled;

            fixed (char* filename = m_filename)
               NativeMethods.LiNwcSceneWriteFile(m_scene, filename);
            return Result.Succeeded;
         }
         catch (Exception e)
         {
            message = e.Message;
            return Result.Failed;
         }
         finally
         {
            ReleaseResources();
         }
      }

      void ExportElement(Element element)
      {
         LcNwcNode__Handle* node = NativeMethods.LiNwcNodeCreate();
         try
         {
            fixed (char* name = element.Name)
               NativeMethods.LiNwcNodeSetName(node, name);
            if (m_state.ExportElementGenericProperties)
               NativeMethods.LiNwcNodeAddAttribute(node, *(LcNwcAttribute__Handle**)PropertiesOf(element).Attribute);
            NativeMethods.LiNwcGroupAddNode(GroupOf(element.Level)->m_group, node);
         }
         finally
         {
            // the group holds its own reference
            NativeMethods.LiNwcNodeDestroy(node);
         }
      }

      /// <summary>
      /// The element's public properties as one attribute, built once per element and kept in the
      /// state's cache. Null values are left out; a property with no data type is written as text.
      /// </summary>
      PropertyAttribute PropertiesOf(Element element)
      {
         PropertyAttribute properties;
         if (m_state.CachePropertyAttribute.TryGetValue(element, out properties))
            return properties;

         properties = new PropertyAttribute();
         m_state.CachePropertyAttribute.Add(element, properties);
         LcNwcAttribute__Handle* attribute = *(LcNwcAttribute__Handle**)properties.Attribute;
         foreach (Field field in m_state.GetFieldsProperties.GetFields(element))
         {
            object value = field.m_method.Invoke(element, null);
            if (value == null)
               continue;

            fixed (char* name = field.m_name)
            fixed (char* text = value.ToString())
            {
               switch (field.m_type)
               {
                  case LtNwcDataType__tag.eNWC_BOOLEAN:
                     NativeMethods.LiNwcPropertyAttributeAddBoolean(attribute, name, (bool)value);
                     break;
                  case LtNwcDataType__tag.eNWC_INT:
                     NativeMethods.LiNwcPropertyAttributeAddInt(attribute, name, (int)value);
                     break;
                  case LtNwcDataType__tag.eNWC_REAL:
                     NativeMethods.LiNwcPropertyAttributeAddReal(attribute, name, (double)value);
                     break;
                  case LtNwcDataType__tag.eNWC_ENUM:
                     NativeMethods.LiNwcPropertyAttributeAddEnum(attribute, name, text);
                     break;
                  default:
                     NativeMethods.LiNwcPropertyAttributeAddString(attribute, name, text);
                     break;
               }
            }
         }
         return properties;
      }

      /// <summary>
      /// The group of the element's level, made and added to the scene the first time it is asked for.
      /// </summary>
      GroupTree* GroupOf(Level level)
      {
         if (level == null)
         {
            if (m_no_layer == null)
               m_no_layer = NewGroup("No Level", 0);
            return m_no_layer;
         }

         for (GroupTree* tree = m_level_to_group->m_first; tree != null; tree = tree->m_next)
         {
            if (tree->m_level_id == level.Id)
               return tree;
         }
         GroupTree* added = NewGroup(level.Name, level.Id);
         added->m_next = m_level_to_group->m_first;
         m_level_to_group->m_first = added;
         return added;
      }

      GroupTree* NewGroup(string name, int level_id)
      {
         GroupTree* tree = (GroupTree*)NativeMethods.@new((ulong)sizeof(GroupTree));
         tree->m_group = NativeMethods.LiNwcGroupCreate();
         tree->m_level_id = level_id;
         tree->m_next = null;
         fixed (char* text = name)
            NativeMethods.LiNwcNodeSetName(tree->m_group, text);
         NativeMethods.LiNwcSceneAddNode(m_scene, tree->m_group);
         return tree;
      }

      /// <summary>
      /// Builds the progress window and runs it until the export closes it; m_event tells Execute
      /// that it is shown.
      /// </summary>
      void RunProgressForm()
      {
         m_status_form = new ProgressForm();
         m_filename_label = new Label();
         m_status = new ProgressLabel();
         m_progressbar = new StatusProgressBar();
         m_cancelbutton = new Button();

         m_filename_label.Text = m_filename;
         m_filename_label.SetBounds(10, 10, 380, 20);
         m_status.SetBounds(10, 35, 380, 20);
         m_progressbar.SetBounds(10, 60, 380, 20);
         m_cancelbutton.Text = "Cancel";
         m_cancelbutton.SetBounds(310, 90, 80, 25);
         m_cancelbutton.Click += m_status_form.Cancel;

         m_status_form.State = m_progress_state;
         m_status_form.CancelButton = m_cancelbutton;
         m_status_form.ClientSize = new Size(400, 125);
         m_status_form.Controls.AddRange(new Control[] { m_filename_label, m_status, m_progressbar, m_cancelbutton });
         m_status_form.Shown += delegate { m_event.Set(); };
         System.Windows.Forms.Application.Run(m_status_form);
      }

      /// <summary>
      /// Closes the progress window and frees the scene, its groups, the attributes and the state;
      /// what is freed is cleared, so a second call frees nothing.
      /// </summary>
      void ReleaseResources()
      {
         if (m_status_form != null && !m_status_form.IsDisposed)
            m_status_form.Invoke(new MethodInvoker(m_status_form.Close));
         m_status_form = null;

         if (m_level_to_group != null)
         {
            GroupTree* tree = m_level_to_group->m_first;
            while (tree != null)
            {
               GroupTree* next = tree->m_next;
               ReleaseGroup(tree);
               tree = next;
            }
            NativeMethods.delete(m_level_to_group);
            m_level_to_group = null;
         }
         if (m_no_layer != null)
         {
            ReleaseGroup(m_no_layer);
            m_no_layer = null;
         }
         if (m_scene != null)
         {
            NativeMethods.LiNwcSceneDestroy(m_scene);
            m_scene = null;
         }
         if (m_state != null)
         {
            foreach (PropertyAttribute properties in m_state.CachePropertyAttribute.Values)
               properties.Dispose();
            m_state.Dispose();
            m_state = null;
         }
         NativeMethods.delete(m_progress_state);
         m_progress_state = null;
      }

      static void ReleaseGroup(GroupTree* tree)
      {
         NativeMethods.LiNwcNodeDestroy(tree->m_group);
         NativeMethods.delete(tree);
      }
   }
}
