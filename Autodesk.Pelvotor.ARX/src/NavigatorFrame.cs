/*
 * Hosts a 3D viewer control and a toolbar inside AutoCAD, and keeps one viewer in step with
 * whichever drawing is active. Each drawing with a window gets a NavigatorDoc entry that holds the
 * exported file and viewpoint; activation restores them and deactivation saves the viewpoint. A
 * sync sends the nwcout command with a temporary path. CommandWillStart then switches FILEDIA off,
 * and CommandEnded, CommandCancelled or CommandFailed end the sync, either loading the file or
 * reporting an error. The sync state lives in shared fields between those callbacks and is reset
 * when the sync ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;


namespace Autodesk.Pelvotor.ARX
{
    // This class represents the Navigator window, and is constructed by the ARX wrapper.
    internal class NavigatorFrame : UserControl
    {

        // This DocumentCollection object from Autodesk.AutoCAD.ApplicationServices implements IEnumerable<Document> so it's easy
        // to walk over all the AutoCAD documents.
        private DocumentCollection m_acad_docs;

        // We need to keep track of the Navigator contents and viewpoints for each AutoCAD document, so we use a
        // dictionary keyed on Autodesk.AutoCAD.ApplicationServices.Document objects.
        private Dictionary<Document, NavigatorDoc> m_doc_dict;

        /// <summary>
        /// Set by SyncStart once nwcout has been queued for a drawing with a window.
        /// CommandWillStart ignores nwcout unless this is true, so an nwcout the user types by hand
        /// never changes FILEDIA.
        /// </summary>
        private bool m_sync_begun;
        /// <summary>
        /// Set once nwcout has actually started and FILEDIA has been saved. Only then do the end,
        /// cancel and fail callbacks call SyncEnd.
        /// </summary>
        private bool m_nwcout_begun;
        /// <summary>
        /// FILEDIA value read before nwcout starts, written back by SyncEnd. It is kept as object
        /// because GetSystemVariable returns object.
        /// </summary>
        private object m_current_file_dia;
        /// <summary>
        /// Temporary export path for the sync in progress. It is copied into the drawing's
        /// NavigatorDoc on success and cleared in SyncEnd either way.
        /// </summary>
        private string m_nwc_filename;
        /// <summary>
        /// Drawing targeted by the sync in progress. SyncEnd uses it to find the dictionary entry,
        /// so it must stay set from SyncStart until SyncEnd.
        /// </summary>
        private Document m_doc;
        /// <summary>
        /// True only inside ClearControl. Both error handlers check it, so loading the placeholder
        /// source never shows a message box.
        /// </summary>
        private bool m_clearing;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A single viewer control is shared by all drawings. Only the file and viewpoint stored
        /// per drawing change when the user switches tabs.
        /// </summary>
        private Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx.AxnwControlSDI axnwControl;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton sync;
        private System.Windows.Forms.ToolStripButton set_view;
        private System.Windows.Forms.ToolStripButton get_view;
        private System.Windows.Forms.ToolStripButton walk;
        private System.Windows.Forms.ToolStripButton look_around;
        private System.Windows.Forms.ToolStripButton zoom;
        private System.Windows.Forms.ToolStripButton zoom_box;
        private System.Windows.Forms.ToolStripButton pan;
        private System.Windows.Forms.ToolStripButton orbit;
        private System.Windows.Forms.ToolStripButton examine;
        private System.Windows.Forms.ToolStripButton fly;
        private System.Windows.Forms.ToolStripButton turntable;
        private System.Windows.Forms.ToolStripButton view_all;
        private System.Windows.Forms.ToolStripButton orthographic;
        private System.Windows.Forms.ToolStripButton perspective;
        private System.Windows.Forms.ToolStripButton help;


        // -------------------------------------------------------------------------------------------------------------
        // constructor
        // -------------------------------------------------------------------------------------------------------------

        public NavigatorFrame()
        {
            // Must run first, because every step below sets properties on controls that
            // InitializeComponent creates.
            InitializeComponent();

            // load the string resources that live beside the assembly
            string assembly_location = Assembly.GetExecutingAssembly().Location;
            // Resource strings are looked up in the folder the running assembly was loaded from.
            string assembly_dir = Path.GetDirectoryName(assembly_location);
            NavigatorApp.m_nw_resource.AddStrings(assembly_dir, null, null);

            // get a reference to the AutoCAD document collection, which will map onto tabs in the AutoCAD user interface
            m_acad_docs = Autodesk.AutoCAD.ApplicationServices.Application.DocumentManager;

            // create a container to map between AutoCAD documents and Navigator contents/viewpoints
            m_doc_dict = new Dictionary<Document, NavigatorDoc>();

            // process any already-open AutoCAD documents
            foreach (Document doc in m_acad_docs)
            {
                // Drawings already open when the frame is built get the same dictionary entry and
                // command handlers as drawings created later.
                DocCreated(doc);
            }

            // listen for AutoCAD documents being created and destroyed
            m_acad_docs.DocumentCreated += new DocumentCollectionEventHandler(callback_DocumentCreated);
            // These handlers are removed again in Dispose. Without that, the document collection
            // would keep this frame alive and keep calling it.
            m_acad_docs.DocumentToBeDestroyed += new DocumentCollectionEventHandler(callback_DocumentToBeDestroyed);
            m_acad_docs.DocumentActivated += new DocumentCollectionEventHandler(callback_DocumentActivated);
            m_acad_docs.DocumentToBeDeactivated += new DocumentCollectionEventHandler(callback_DocumentToBeDeactivated);

            axnwControl.AutoSetFocusMode = true;

            // set up the toolstrip images and texts
            {
                // Images are added in the same order as the buttons, so each ImageIndex below is
                // simply the count of images added before it. A new button must add its image and
                // set its index together, or later buttons will show the wrong icon.
                ImageList ico_list = new ImageList();
                ico_list.ColorDepth = ColorDepth.Depth32Bit;
                ico_list.ImageSize = new System.Drawing.Size(24, 24);
                toolStrip.ImageList = ico_list;

                // The string resources are done first since they're used as tooltips for the controls themselves.
                toolStrip.Text = NavigatorApp.m_nw_resource.FindString("nwnavigator_toolstrip", "nwnavigator_toolstrip");
                sync.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_UPDATE", "nwinside_res_UPDATE");
                // First image added, so sync uses index 0. Index 1 follows for set_view, and so on
                // through help at 15.
                ico_list.Images.Add(Resources.Icon_Sync);
                sync.ImageIndex = 0;
                set_view.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_SET_ACAD_VP", "nwinside_res_SET_ACAD_VP");
                ico_list.Images.Add(Resources.Icon_SetACADVP);
                set_view.ImageIndex = 1;
                get_view.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_GET_ACAD_VP", "nwinside_res_GET_ACAD_VP");
                ico_list.Images.Add(Resources.Icon_GetACADVP);
                get_view.ImageIndex = 2;

                walk.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_WALK", "nwinside_res_WALK");
                ico_list.Images.Add(Resources.Icon_Walk);
                walk.ImageIndex = 3;
                look_around.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_LOOK_AROUND", "nwinside_res_LOOK_AROUND");
                ico_list.Images.Add(Resources.Icon_LookAround);
                look_around.ImageIndex = 4;
                zoom.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_ZOOM", "nwinside_res_ZOOM");
                ico_list.Images.Add(Resources.Icon_Zoom);
                zoom.ImageIndex = 5;
                zoom_box.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_ZOOM_BOX", "nwinside_res_ZOOM_BOX");
                ico_list.Images.Add(Resources.Icon_ZoomBox);
                zoom_box.ImageIndex = 6;
                pan.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_PAN", "nwinside_res_PAN");
                ico_list.Images.Add(Resources.Icon_Pan);
                pan.ImageIndex = 7;
                orbit.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_ORBIT", "nwinside_res_ORBIT");
                ico_list.Images.Add(Resources.Icon_Orbit);
                orbit.ImageIndex = 8;
                examine.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_EXAMINE", "nwinside_res_EXAMINE");
                ico_list.Images.Add(Resources.Icon_Examine);
                examine.ImageIndex = 9;
                fly.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_FLY", "nwinside_res_FLY");
                ico_list.Images.Add(Resources.Icon_Fly);
                fly.ImageIndex = 10;
                turntable.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_TURNTABLE", "nwinside_res_TURNTABLE");
                ico_list.Images.Add(Resources.Icon_Turntable);
                turntable.ImageIndex = 11;

                view_all.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_VIEW_ALL", "nwinside_res_VIEW_ALL");
                ico_list.Images.Add(Resources.Icon_ViewAll);
                view_all.ImageIndex = 12;

                orthographic.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_ORTHO", "nwinside_res_ORTHO");
                ico_list.Images.Add(Resources.Icon_Orthographic);
                orthographic.ImageIndex = 13;
                perspective.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_PERSP", "nwinside_res_PERSP");
                ico_list.Images.Add(Resources.Icon_Perspective);
                perspective.ImageIndex = 14;

                help.Text = NavigatorApp.m_nw_resource.FindString("nwinside_res_HELP", "nwinside_res_HELP");
                ico_list.Images.Add(Resources.Icon_Help);
                help.ImageIndex = 15;
            }
        }

        // -------------------------------------------------------------------------------------------------------------
        // destructor
        // -------------------------------------------------------------------------------------------------------------

        protected override void Dispose(bool disposing)
        {
            // Managed objects and event subscriptions are released only when called from Dispose,
            // not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                // remove callbacks from these AutoCAD document collection events
                if (m_acad_docs != null)
                {
                        // A new delegate with the same target and method is equal to the one
                        // added, so -= removes the handler added in the constructor.
                        m_acad_docs.DocumentToBeDeactivated -= new DocumentCollectionEventHandler(callback_DocumentToBeDeactivated);
                        m_acad_docs.DocumentActivated -= new DocumentCollectionEventHandler(callback_DocumentActivated);
                        m_acad_docs.DocumentToBeDestroyed -= new DocumentCollectionEventHandler(callback_DocumentToBeDestroyed);
                        m_acad_docs.DocumentCreated -= new DocumentCollectionEventHandler(callback_DocumentCreated);
                }

                // remove callbacks from AutoCAD documents
                if (m_doc_dict != null)
                {
                    // The loop walks the document collection rather than m_doc_dict, because
                    // DocToBeDestroyed removes entries from the dictionary and changing a
                    // dictionary while enumerating it throws.
                    foreach (Document doc in m_acad_docs)
                    {
                        DocToBeDestroyed(doc);
                    }
                }
            }

            // move onto the next stage of disposal
            m_acad_docs = null;
            // The fields are cleared even when disposing is false, before base disposal runs.
            m_doc_dict = null;
            components = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Empties the shared viewer by loading "?" as its source. The flag makes the file and
        /// security error handlers stay quiet during this load.
        /// </summary>
        private void ClearControl()
        {
            try
            {
                m_clearing = true;
                axnwControl.SRC = "?";
            }
            finally
            {
                // Resetting the flag in finally means a throwing assignment cannot leave error
                // reporting switched off for good.
                m_clearing = false;
            }
        }

        // -------------------------------------------------------------------------------------------------------------
        // callbacks on AutoCAD document collection events
        // -------------------------------------------------------------------------------------------------------------

        private void callback_DocumentCreated(object sender, DocumentCollectionEventArgs e)
        {
            // Hands off to the same helper the constructor uses for drawings that were already
            // open.
            DocCreated(e.Document);
        }

        private void callback_DocumentToBeDestroyed(object sender, DocumentCollectionEventArgs e)
        {
            // Removes the drawing's handlers and dictionary entry before AutoCAD destroys it.
            DocToBeDestroyed(e.Document);
        }

        /// <summary>
        /// Runs when a drawing tab gains focus, and reloads whatever the viewer last showed for
        /// that drawing.
        /// </summary>
        private void callback_DocumentActivated(object sender, DocumentCollectionEventArgs e)
        {
            if (e.Document != null && e.Document.Window != null)
            {
                // Uses the indexer directly, so it relies on DocCreated having added an entry for
                // every drawing that has a window.
                string nw = m_doc_dict[e.Document].m_nwc_filename;
                NWViewpoint vp = m_doc_dict[e.Document].m_nwc_viewpoint;
                // A drawing that has never completed a sync has a null filename, so the shared
                // viewer is cleared rather than left showing another drawing's model.
                if (nw != null && vp != null)
                {
                    // reload the contents remembered for this document and restore its viewpoint
                    axnwControl.SRC = nw;
                    // The viewpoint is applied after SRC is set, since loading a new source can
                    // move the camera.
                    vp.SetToControl(ref axnwControl);
                }
                else
                {
                    // Clearing here stops the previous drawing's model from staying on screen
                    // under the new tab.
                    ClearControl();
                }
            }
        }

        /// <summary>
        /// Saves the viewer's current camera into the outgoing drawing's entry so DocumentActivated
        /// can put it back later.
        /// </summary>
        private void callback_DocumentToBeDeactivated(object sender, DocumentCollectionEventArgs e)
        {
            if (e.Document != null && e.Document.Window != null)
            {
                NavigatorDoc navdoc;
                // TryGetValue skips drawings that never got an entry, such as those without a
                // window when they were created.
                if (m_doc_dict.TryGetValue(e.Document, out navdoc))
                {
                    string nw = navdoc.m_nwc_filename;
                    // Only drawings with a loaded export have a meaningful viewer camera to save.
                    if (nw != null)
                    {
                        // remember the Navigator VP so we can return to where we were when the AutoCAD
                        // document regains focus
                        navdoc.m_nwc_viewpoint = new NWViewpoint(ref axnwControl);
                    }
                }
            }
        }

        // -------------------------------------------------------------------------------------------------------------
        // callbacks on AutoCAD document events
        // -------------------------------------------------------------------------------------------------------------

        private void callback_CommandWillStart(object sender, CommandEventArgs e)
        {
            // GlobalCommandName is the command name without any prefix, so EndsWith matches both
            // "NWCOUT" and a prefixed form such as "X.NWCOUT", in any case.
            if (m_sync_begun && e.GlobalCommandName.EndsWith("nwcout", StringComparison.InvariantCultureIgnoreCase))
            {
                // Moves the sync from its first phase (command queued) to its second (command
                // running).
                NwcOutBegun();
            }
        }

        /// <summary>
        /// A cancelled nwcout ends the sync as failed, which shows the cannot-load message.
        /// </summary>
        private void callback_CommandCancelled(object sender, CommandEventArgs e)
        {
            if (m_nwcout_begun && e.GlobalCommandName.EndsWith("nwcout", StringComparison.InvariantCultureIgnoreCase))
            {
                // Passing false still runs SyncEnd's cleanup, so FILEDIA is restored and the sync
                // flags are cleared.
                SyncEnd(false);
            }
        }

        /// <summary>
        /// Only a normal end counts as success, and only then is the exported file loaded into the
        /// viewer.
        /// </summary>
        private void callback_CommandEnded(object sender, CommandEventArgs e)
        {
            if (m_nwcout_begun && e.GlobalCommandName.EndsWith("nwcout", StringComparison.InvariantCultureIgnoreCase))
            {
                SyncEnd(true);
            }
        }

        /// <summary>
        /// Handled the same way as a cancel.
        /// </summary>
        private void callback_CommandFailed(object sender, CommandEventArgs e)
        {
            if (m_nwcout_begun && e.GlobalCommandName.EndsWith("nwcout", StringComparison.InvariantCultureIgnoreCase))
            {
                SyncEnd(false);
            }
        }

        // -------------------------------------------------------------------------------------------------------------
        // helpers for AutoCAD document collection callbacks
        // -------------------------------------------------------------------------------------------------------------

        private void DocCreated(Document doc)
        {
            // Drawings without a window get no entry and no handlers, and DocToBeDestroyed makes
            // the same check so the two stay paired.
            if (doc != null && doc.Window != null)
            {
                // remember Navigator contents and VPs so we can return to where we were when the AutoCAD
                // document regains focus
                m_doc_dict[doc] = new NavigatorDoc();

                // listen for the nwcout command to track synchronization
                doc.CommandCancelled += new CommandEventHandler(callback_CommandCancelled);
                // The handlers are attached to each drawing because command events belong to a
                // Document, not to the collection.
                doc.CommandEnded += new CommandEventHandler(callback_CommandEnded);
                doc.CommandFailed += new CommandEventHandler(callback_CommandFailed);
                doc.CommandWillStart += new CommandEventHandler(callback_CommandWillStart);

                // Clears the shared viewer so a new drawing does not appear to show the previous
                // drawing's model.
                ClearControl();
            }
        }

        /// <summary>
        /// Undoes DocCreated. It is called both from the destroy event and from Dispose.
        /// </summary>
        private void DocToBeDestroyed(Document doc)
        {
            if (doc != null && doc.Window != null)
            {
                // remove callbacks from Autodesk.AutoCAD.ApplicationServices.Document
                doc.CommandWillStart -= new CommandEventHandler(callback_CommandWillStart);
                // The handlers are removed in reverse order of DocCreated. Order does not matter
                // for correctness, but all four must be removed.
                doc.CommandFailed -= new CommandEventHandler(callback_CommandFailed);
                doc.CommandEnded -= new CommandEventHandler(callback_CommandEnded);
                doc.CommandCancelled -= new CommandEventHandler(callback_CommandCancelled);

                // remove this AutoCAD document from our dictionary
                m_doc_dict.Remove(doc);

                // Clears the viewer, which may have been showing the drawing being closed.
                ClearControl();
            }
        }

        /// <summary>
        /// Phase one of a sync. It only queues the command; nothing is loaded until AutoCAD reports
        /// that nwcout has ended.
        /// </summary>
        private void SyncStart(Document doc)
        {
            // Send an "nwcout" statement to the AutoCAD command line for the current AutoCAD drawing.
            // The command handlers are responsible for taking the result of nwcout (if it succeeded) and loading
            // it into the control for that AutoCAD drawing.
            try
            {
                // m_doc is stored before the window check so that the finally block below can test
                // the same condition.
                m_doc = doc;
                if (m_doc != null && m_doc.Window != null)
                {
                    // The temp name is built from the drawing name: for a drawing named
                    // "C:\\jobs\\plan.dwg", GetFileNameWithoutExtension gives "plan", so the base
                    // passed is "plan_nwinside" with extension "nwc".
                    m_nwc_filename = NavigatorApp.m_nw_resource.MakeTempFileName(
                        System.IO.Path.GetFileNameWithoutExtension(doc.Name) + "_nwinside", "nwc", "*AUTODELETE*");
                    // The trailing newline acts as Enter. In SendStringToExecute the arguments
                    // mean: activate the document, do not wrap up an inactive document, and echo
                    // the command.
                    m_doc.SendStringToExecute("PELVOTOR2012.nwcout " + m_nwc_filename + "\n", true, false, true);
                }
            }
            finally
            {
                // This is set in finally, but raised only when the document check above passed.
                // With no drawing window no nwcout was sent, and a later nwcout run by hand must
                // not have FILEDIA switched off by a sync that has no document to restore it.
                m_sync_begun = m_doc != null && m_doc.Window != null;
            }
        }

        /// <summary>
        /// Runs from CommandWillStart once AutoCAD has begun nwcout, so FILEDIA is changed only for
        /// the duration of that command.
        /// </summary>
        private void NwcOutBegun()
        {
            try
            {
                // suppress file dialogs while nwcout runs, remembering the previous setting
                m_current_file_dia = Autodesk.AutoCAD.ApplicationServices.Application.GetSystemVariable("FILEDIA");
                // With FILEDIA at 0, commands read file names from the command line, so nwcout
                // takes the path sent by SyncStart instead of opening a dialog.
                Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable("FILEDIA", 0);
            }
            finally
            {
                // The flag is set in finally so that the end, cancel or fail callback still
                // reaches SyncEnd and clears the sync state even if reading or writing FILEDIA
                // throws.
                m_nwcout_begun = true;
            }
        }

        /// <summary>
        /// Phase two of a sync. It restores FILEDIA, loads or reports the export, and always resets
        /// every sync field.
        /// </summary>
        private void SyncEnd(bool succeeded)
        {
            // This code is pretty sensitive to AutoCAD's asynchronous and not totally specified behavior.
            // Therefore we try very hard to clean up our state no matter what _really_ happened, but just exit
            // if we fail to find the AutoCAD doc.
            try
            {
                if (m_doc != null && m_doc.Window != null)
                {
                    // FILEDIA is restored before the file is loaded, so a failure while loading
                    // does not leave dialogs switched off.
                    Autodesk.AutoCAD.ApplicationServices.Application.SetSystemVariable("FILEDIA", m_current_file_dia);
                    if (succeeded)
                    {
                        // get the Navigator viewer to show the nwc file that was written from AutoCAD
                        axnwControl.SRC = m_nwc_filename;
                        // The filename and viewpoint are stored per drawing, so switching tabs
                        // away and back reloads this export at the same camera.
                        m_doc_dict[m_doc].m_nwc_filename = m_nwc_filename;
                        m_doc_dict[m_doc].m_nwc_viewpoint = new NWViewpoint(ref axnwControl);
                    }
                    else
                    {
                        string err = NavigatorApp.m_nw_resource.FindString("nwnavigator_error", "nwnavigator_error");
                        string str = NavigatorApp.m_nw_resource.FindString("nwnavigator_cant_load_nwc_{0}", "nwnavigator_cant_load_nwc_{0}");
                        // The message resource carries a {0} placeholder, which is filled with the
                        // temp path that failed to load.
                        string msg = string.Format(str, m_nwc_filename);
                        MessageBox.Show(msg, err, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            finally
            {
                // Every field is cleared whatever happened, so the next SyncStart begins from a
                // blank state and stray nwcout events are ignored until then.
                m_current_file_dia = null;
                m_nwc_filename = null;
                m_doc = null;
                m_sync_begun = false;
                m_nwcout_begun = false;
            }
        }

        // -------------------------------------------------------------------------------------------------------------
        // helpers for toolstrip control events
        // -------------------------------------------------------------------------------------------------------------

        private void sync_Click(object sender, EventArgs e)
        {
            // IsQuiescent is true only when AutoCAD has no command active, so a sync is never
            // queued in the middle of another command.
            if (Autodesk.AutoCAD.ApplicationServices.Application.IsQuiescent)
            {
                // MdiActiveDocument may be null when no drawing is open. SyncStart handles that
                // case by not starting a sync.
                SyncStart(m_acad_docs.MdiActiveDocument);
            }
        }

        /// <summary>
        /// Pushes the viewer's current camera into the active drawing.
        /// </summary>
        private void set_view_Click(object sender, EventArgs e)
        {
            // This callback is invoked by the Set AutoCAD VP button click
            if (Autodesk.AutoCAD.ApplicationServices.Application.IsQuiescent)
            {
                Document doc = m_acad_docs.MdiActiveDocument;
                if (doc != null && doc.Window != null)
                {
                    // A viewpoint is captured from the viewer at the moment of the click and then
                    // applied to the AutoCAD drawing.
                    NWViewpoint vp = new NWViewpoint(ref axnwControl);
                    vp.SetToACAD(ref doc);
                }
            }
        }

        /// <summary>
        /// Does the reverse of set_view and copies the active drawing's camera into the viewer.
        /// </summary>
        private void get_view_Click(object sender, EventArgs e)
        {
            // This callback is invoked by the Get AutoCAD VP button click.
            if (Autodesk.AutoCAD.ApplicationServices.Application.IsQuiescent)
            {
                Document doc = m_acad_docs.MdiActiveDocument;
                if (doc != null && doc.Window != null)
                {
                    // Built from the drawing, then applied to the shared viewer. The drawing's
                    // saved viewpoint entry is not updated until it is next deactivated.
                    NWViewpoint vp = new NWViewpoint(ref doc);
                    vp.SetToControl(ref axnwControl);
                }
            }
        }

        /// <summary>
        /// Each navigation button sets one paradigm value on the viewer's current viewpoint. Later
        /// mouse drags in the viewer use that mode.
        /// </summary>
        private void walk_Click(object sender, EventArgs e)
        {
            // Writes straight to the live viewpoint of the control, with no check that a file is
            // loaded.
            axnwControl.CtlState.CurrentView.ViewPoint.Paradigm = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEParadigm.eParadigm_WALK;
        }

        private void look_around_Click(object sender, EventArgs e)
        {
            axnwControl.CtlState.CurrentView.ViewPoint.Paradigm = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEParadigm.eParadigm_SWIVEL;
        }

        private void zoom_Click(object sender, EventArgs e)
        {
            axnwControl.CtlState.CurrentView.ViewPoint.Paradigm = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEParadigm.eParadigm_ZOOM;
        }

        private void zoom_box_Click(object sender, EventArgs e)
        {
            axnwControl.CtlState.CurrentView.ViewPoint.Paradigm = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEParadigm.eParadigm_ZOOM_BOX;
        }

        private void pan_Click(object sender, EventArgs e)
        {
            axnwControl.CtlState.CurrentView.ViewPoint.Paradigm = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEParadigm.eParadigm_PAN_LOCAL;
        }

        private void orbit_Click(object sender, EventArgs e)
        {
            axnwControl.CtlState.CurrentView.ViewPoint.Paradigm = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEParadigm.eParadigm_ORBIT_WORLD;
        }

        private void examine_Click(object sender, EventArgs e)
        {
            axnwControl.CtlState.CurrentView.ViewPoint.Paradigm = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEParadigm.eParadigm_EXAMINE;
        }

        private void fly_Click(object sender, EventArgs e)
        {
            axnwControl.CtlState.CurrentView.ViewPoint.Paradigm = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEParadigm.eParadigm_FLY;
        }

        private void turntable_Click(object sender, EventArgs e)
        {
            axnwControl.CtlState.CurrentView.ViewPoint.Paradigm = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEParadigm.eParadigm_TURNTABLE;
        }

        private void view_all_Click(object sender, EventArgs e)
        {
            // Asks the viewer to frame the whole loaded model and does not change the navigation
            // mode.
            axnwControl.CtlState.ViewAll();
        }

        private void orthographic_Click(object sender, EventArgs e)
        {
            // Changes only the camera projection. The navigation paradigm stays as it was.
            axnwControl.CtlState.CurrentView.ViewPoint.Camera.Projection = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEProjection.eProjection_ORTHOGRAPHIC;
        }

        private void perspective_Click(object sender, EventArgs e)
        {
            axnwControl.CtlState.CurrentView.ViewPoint.Camera.Projection = Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEProjection.eProjection_PERSPECTIVE;
        }

        /// <summary>
        /// Runs help through the AutoCAD command line, so it needs a drawing that has a window and
        /// no command in progress.
        /// </summary>
        private void help_Click(object sender, EventArgs e)
        {
            // invoke AutoCAD-based Navigator help
            if (Autodesk.AutoCAD.ApplicationServices.Application.IsQuiescent)
            {
                Document doc = m_acad_docs.MdiActiveDocument;
                if (doc != null && doc.Window != null)
                {
                    // As in SyncStart, the trailing newline submits the command.
                    doc.SendStringToExecute("PELVOTOR2012.invokenavhelp\n", true, false, true);
                }
            }
        }

        /// <summary>
        /// Fills the space below the toolstrip with the viewer. For example, a 421-pixel-high frame
        /// with a 23-pixel toolstrip gives the viewer 398 pixels, starting at y = 23.
        /// </summary>
        private void NavigatorFrame_Resize(object sender, EventArgs e)
        {
            Size s = new Size();
            // Flow layout can wrap the toolstrip onto several rows when the frame is narrow, so
            // its current Height and Bottom are read on every resize.
            s.Height = this.Height - toolStrip.Height;
            s.Width = this.Width;
            axnwControl.Size = s;
            axnwControl.Left = 0;
            axnwControl.Top = toolStrip.Bottom;
        }

        /// <summary>
        /// Shows a message box for security errors reported by the viewer, except during
        /// ClearControl.
        /// </summary>
        private void axnwControl_OnSecurityError(object sender, Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx._InwControlEvents_OnSecurityErrorEvent e)
        {
            if (!m_clearing)
            {
                string err = NavigatorApp.m_nw_resource.FindString("nwnavigator_error", "nwnavigator_error");
                string s = NavigatorApp.m_nw_resource.FindString("nwnavigator_security_error_{0}", "nwnavigator_security_error_{0}");
                // Formatting an enum with "{0}" gives its member name, so any value not listed
                // below is shown by that name.
                string str = String.Format("{0}", e.security_error);
                // Three listed values are replaced with resource texts. Every other value keeps
                // the enum name set above.
                switch (e.security_error)
                {
                    case Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwESecurityError.eSecurity_NO_LICENCE: // 2
                        str = NavigatorApp.m_nw_resource.FindString("nwnavigator_security_none_left", "nwnavigator_security_none_left");
                        break;

                    case Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwESecurityError.eSecurity_OUT_OF_DATE: // 3
                        str = NavigatorApp.m_nw_resource.FindString("nwnavigator_security_expired", "nwnavigator_security_expired");
                        break;

                    case Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwESecurityError.eSecurity_VIEW_ONLY_NO_LICENCE: // 5
                        str = NavigatorApp.m_nw_resource.FindString("nwnavigator_security_no_license", "nwnavigator_security_no_license");
                        break;

                    default:
                        break;
                }
                // The chosen text is inserted into the {0} of the security error template.
                string msg = string.Format(s, str);
                MessageBox.Show(msg, err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reports file errors other than eFile_OK, except during ClearControl.
        /// </summary>
        private void axnwControl_OnFileError(object sender, Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx._InwControlEvents_OnFileErrorEvent e)
        {
            if (!m_clearing && e.file_error != Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileError.eFile_OK)
            {
                string err = NavigatorApp.m_nw_resource.FindString("nwnavigator_error", "nwnavigator_error");
                string s = NavigatorApp.m_nw_resource.FindString("nwnavigator_file_error_{0}", "nwnavigator_file_error_{0}");
                // Unlisted codes fall back to the enum member name, as in the security handler.
                string str = String.Format("{0}", e.file_error);
                switch (e.file_error)
                {
                    case Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileError.eFile_INVALIDPATH: // 3
                        str = NavigatorApp.m_nw_resource.FindString("nwnavigator_file_bad_filename", "nwnavigator_file_bad_filename");
                        break;

                    case Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileError.eFile_NOTFOUND: // 4
                        str = NavigatorApp.m_nw_resource.FindString("nwnavigator_file_open_failure", "nwnavigator_file_open_failure");
                        break;

                    case Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileError.eFile_CANTRESOLVE: // 9
                        str = NavigatorApp.m_nw_resource.FindString("nwnavigator_file_corrupt", "nwnavigator_file_corrupt");
                        break;

                    case Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileError.eFile_INVALIDVER: // 11
                        str = NavigatorApp.m_nw_resource.FindString("nwnavigator_file_bad_version", "nwnavigator_file_bad_version");
                        break;

                    // eFile_UPGRADED falls through to default and so is reported by its enum name.
                    case Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileError.eFile_UPGRADED: // 10
                    default:
                        break;
                }
                string msg = string.Format(s, str);
                MessageBox.Show(msg, err, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the viewer and the sixteen toolstrip buttons and wires each Click to its handler.
        /// The constructor then replaces the button texts and images, and NavigatorFrame_Resize
        /// replaces the viewer's designer position and size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigatorFrame));
            this.axnwControl = new Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx.AxnwControlSDI();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.sync = new System.Windows.Forms.ToolStripButton();
            this.set_view = new System.Windows.Forms.ToolStripButton();
            this.get_view = new System.Windows.Forms.ToolStripButton();
            this.walk = new System.Windows.Forms.ToolStripButton();
            this.look_around = new System.Windows.Forms.ToolStripButton();
            this.zoom = new System.Windows.Forms.ToolStripButton();
            this.zoom_box = new System.Windows.Forms.ToolStripButton();
            this.pan = new System.Windows.Forms.ToolStripButton();
            this.orbit = new System.Windows.Forms.ToolStripButton();
            this.examine = new System.Windows.Forms.ToolStripButton();
            this.fly = new System.Windows.Forms.ToolStripButton();
            this.turntable = new System.Windows.Forms.ToolStripButton();
            this.view_all = new System.Windows.Forms.ToolStripButton();
            this.orthographic = new System.Windows.Forms.ToolStripButton();
            this.perspective = new System.Windows.Forms.ToolStripButton();
            this.help = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.axnwControl)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // axnwControl
            // 
            this.axnwControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.axnwControl.Enabled = true;
            this.axnwControl.Location = new System.Drawing.Point(35, 55);
            this.axnwControl.Name = "axnwControl";
            this.axnwControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axnwControl.OcxState")));
            this.axnwControl.Size = new System.Drawing.Size(337, 323);
            this.axnwControl.TabIndex = 0;
            this.axnwControl.OnSecurityError += new Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx._InwControlEvents_OnSecurityErrorEventHandler(this.axnwControl_OnSecurityError);
            this.axnwControl.OnFileError += new Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx._InwControlEvents_OnFileErrorEventHandler(this.axnwControl_OnFileError);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sync,
            this.set_view,
            this.get_view,
            this.walk,
            this.look_around,
            this.zoom,
            this.zoom_box,
            this.pan,
            this.orbit,
            this.examine,
            this.fly,
            this.turntable,
            this.view_all,
            this.orthographic,
            this.perspective,
            this.help});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(418, 23);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "Navigator Tools";
            // 
            // sync
            // 
            this.sync.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sync.Image = ((System.Drawing.Image)(resources.GetObject("sync.Image")));
            this.sync.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sync.Name = "sync";
            this.sync.Size = new System.Drawing.Size(23, 20);
            this.sync.Text = "Sync";
            this.sync.Click += new System.EventHandler(this.sync_Click);
            // 
            // set_view
            // 
            this.set_view.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.set_view.Image = ((System.Drawing.Image)(resources.GetObject("set_view.Image")));
            this.set_view.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.set_view.Name = "set_view";
            this.set_view.Size = new System.Drawing.Size(23, 20);
            this.set_view.Text = "Set View";
            this.set_view.Click += new System.EventHandler(this.set_view_Click);
            // 
            // get_view
            // 
            this.get_view.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.get_view.Image = ((System.Drawing.Image)(resources.GetObject("get_view.Image")));
            this.get_view.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.get_view.Name = "get_view";
            this.get_view.Size = new System.Drawing.Size(23, 20);
            this.get_view.Text = "Get View";
            this.get_view.Click += new System.EventHandler(this.get_view_Click);
            // 
            // walk
            // 
            this.walk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.walk.Image = ((System.Drawing.Image)(resources.GetObject("walk.Image")));
            this.walk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.walk.Name = "walk";
            this.walk.Size = new System.Drawing.Size(23, 20);
            this.walk.Text = "Walk";
            this.walk.Click += new System.EventHandler(this.walk_Click);
            // 
            // look_around
            // 
            this.look_around.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.look_around.Image = ((System.Drawing.Image)(resources.GetObject("look_around.Image")));
            this.look_around.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.look_around.Name = "look_around";
            this.look_around.Size = new System.Drawing.Size(23, 20);
            this.look_around.Text = "Look Around";
            this.look_around.Click += new System.EventHandler(this.look_around_Click);
            // 
            // zoom
            // 
            this.zoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoom.Image = ((System.Drawing.Image)(resources.GetObject("zoom.Image")));
            this.zoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoom.Name = "zoom";
            this.zoom.Size = new System.Drawing.Size(23, 20);
            this.zoom.Text = "Zoom";
            this.zoom.Click += new System.EventHandler(this.zoom_Click);
            // 
            // zoom_box
            // 
            this.zoom_box.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoom_box.Image = ((System.Drawing.Image)(resources.GetObject("zoom_box.Image")));
            this.zoom_box.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoom_box.Name = "zoom_box";
            this.zoom_box.Size = new System.Drawing.Size(23, 20);
            this.zoom_box.Text = "Zoom Box";
            this.zoom_box.Click += new System.EventHandler(this.zoom_box_Click);
            // 
            // pan
            // 
            this.pan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pan.Image = ((System.Drawing.Image)(resources.GetObject("pan.Image")));
            this.pan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pan.Name = "pan";
            this.pan.Size = new System.Drawing.Size(23, 20);
            this.pan.Text = "Pan";
            this.pan.Click += new System.EventHandler(this.pan_Click);
            // 
            // orbit
            // 
            this.orbit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.orbit.Image = ((System.Drawing.Image)(resources.GetObject("orbit.Image")));
            this.orbit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.orbit.Name = "orbit";
            this.orbit.Size = new System.Drawing.Size(23, 20);
            this.orbit.Text = "Orbit";
            this.orbit.Click += new System.EventHandler(this.orbit_Click);
            // 
            // examine
            // 
            this.examine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.examine.Image = ((System.Drawing.Image)(resources.GetObject("examine.Image")));
            this.examine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.examine.Name = "examine";
            this.examine.Size = new System.Drawing.Size(23, 20);
            this.examine.Text = "Examine";
            this.examine.Click += new System.EventHandler(this.examine_Click);
            // 
            // fly
            // 
            this.fly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fly.Image = ((System.Drawing.Image)(resources.GetObject("fly.Image")));
            this.fly.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fly.Name = "fly";
            this.fly.Size = new System.Drawing.Size(23, 20);
            this.fly.Text = "Fly";
            this.fly.Click += new System.EventHandler(this.fly_Click);
            // 
            // turntable
            // 
            this.turntable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.turntable.Image = ((System.Drawing.Image)(resources.GetObject("turntable.Image")));
            this.turntable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.turntable.Name = "turntable";
            this.turntable.Size = new System.Drawing.Size(23, 20);
            this.turntable.Text = "Turntable";
            this.turntable.Click += new System.EventHandler(this.turntable_Click);
            // 
            // view_all
            // 
            this.view_all.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.view_all.Image = ((System.Drawing.Image)(resources.GetObject("view_all.Image")));
            this.view_all.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.view_all.Name = "view_all";
            this.view_all.Size = new System.Drawing.Size(23, 20);
            this.view_all.Text = "View All";
            this.view_all.Click += new System.EventHandler(this.view_all_Click);
            // 
            // orthographic
            // 
            this.orthographic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.orthographic.Image = ((System.Drawing.Image)(resources.GetObject("orthographic.Image")));
            this.orthographic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.orthographic.Name = "orthographic";
            this.orthographic.Size = new System.Drawing.Size(23, 20);
            this.orthographic.Text = "Orthographic";
            this.orthographic.Click += new System.EventHandler(this.orthographic_Click);
            // 
            // perspective
            // 
            this.perspective.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.perspective.Image = ((System.Drawing.Image)(resources.GetObject("perspective.Image")));
            this.perspective.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.perspective.Name = "perspective";
            this.perspective.Size = new System.Drawing.Size(23, 20);
            this.perspective.Text = "Perspective";
            this.perspective.Click += new System.EventHandler(this.perspective_Click);
            // 
            // help
            // 
            this.help.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.help.Image = ((System.Drawing.Image)(resources.GetObject("help.Image")));
            this.help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(23, 20);
            this.help.Text = "Help";
            this.help.Click += new System.EventHandler(this.help_Click);
            // 
            // NavigatorFrame
            // 
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.axnwControl);
            this.Name = "NavigatorFrame";
            this.Size = new System.Drawing.Size(418, 421);
            this.Resize += new System.EventHandler(this.NavigatorFrame_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.axnwControl)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

}
