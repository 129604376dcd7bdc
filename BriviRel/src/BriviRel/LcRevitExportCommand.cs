/*
 * Holds the export command's native scene and progress pointers, the Revit document and
 * application, and the progress window's controls. The three setters let code on any thread update
 * the window. When InvokeRequired is true they marshal the call to the UI thread with Invoke,
 * which blocks until the update runs, so updates keep their order. Dispose() releases through
 * ReleaseResources and suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

using Autodesk.Revit;

namespace BriviRel
{
   public unsafe partial class LcRevitExportCommand : IExternalCommand, IDisposable
   {
      // Pointer to the scene
      LcNwcScene*          m_scene;

      // How to get at active document from Revit
      Document             m_document;

      // How to get at Revit Application
      Autodesk.Revit.Application m_application;

      // Result
      string               m_filename;

      // Track progress as the export runs
      ProgressState*       m_progress_state;
      /// <summary>
      /// Static, so one event is shared by every instance of the command.
      /// </summary>
      static AutoResetEvent m_event;

      // UI elements
      ProgressForm         m_status_form;
      Label                m_filename_label;
      ProgressLabel        m_status;
      StatusProgressBar    m_progressbar;
      Button               m_cancelbutton;

      // State variables
      Autodesk.Revit.Elements.View m_main_view = null; // Which view did the document have active before exporting

      std.NativeLevelGroupMap* m_level_to_group;
      GroupTree*           m_no_layer;

      void SetProgressForm(String str)
      {
         if (m_status_form.InvokeRequired)
         {
            this.m_status_form.Invoke(new SetTextDelegate(m_status_form.SetText), new object[] { str });
         }
         else
         {
            this.m_status_form.Text = str;
         }
      }

      void SetProgressLabel(String str)
      {
         if (this.m_status.InvokeRequired)
         {
            this.m_status.Invoke(new SetTextDelegate(m_status.SetText), new object[] { str });
         }
         else
         {
            this.m_status.Text = str;
         }
      }

      void SetProgressBar(int val)
      {
         if (this.m_progressbar.InvokeRequired)
         {
            this.m_progressbar.Invoke(new SetValueDelegate(m_progressbar.SetValue), new object[] { val });
         }
         else
         {
            this.m_progressbar.Value = val;
         }

      }

      /// <summary>
      /// Only the disposing path calls ReleaseResources; with false, nothing is released here. U1
      /// marshals the flag as one byte.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
      {
         if (disposing)
         {
            ReleaseResources();
         }
      }

      public void Dispose()
      {
         Dispose(true);
         System.GC.SuppressFinalize(this);
      }

      static LcRevitExportCommand()
      {
      }
   }
}
