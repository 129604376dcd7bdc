#pragma warning disable 1591

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Pelvotor Control Ax ActiveX Control module
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{c95d02df-bfee-4f17-9ac6-150451a0b141}")]
    [DefaultEventAttribute("OnFileOpen")]
    public class AxnwControlSDI : AxHost
    {
        
        /// <summary>
        /// Interface pointer to the hosted control, set only by AttachInterfaces. It stays null
        /// until AxHost has created the control and the cast to InwControl5 has succeeded. Every
        /// property and method guards on it, so none of them reaches COM before that point.
        /// </summary>
        private Autodesk.Pelvotor.Api.Interop.ComApiDynamic.InwControl5 ocx;
        
        /// <summary>
        /// Sink object passed to the connection point in CreateSink. It is built with a reference
        /// back to this host and lives as long as the connection it was registered with.
        /// </summary>
        private AxnwControlSDIEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle to the event connection made in CreateSink, which DetachSink needs in order to
        /// disconnect. It stays null if CreateSink never ran or threw before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the same CLSID as the ClsidAttribute to AxHost, which creates the COM object
        /// later rather than here, so ocx is still null when this constructor returns. For example,
        /// reading ShowProgress on a freshly constructed instance throws
        /// InvalidActiveXStateException("ShowProgress", PropertyGet) until AxHost has created the
        /// control and called AttachInterfaces.
        /// </summary>
        public AxnwControlSDI() : 
                base("c95d02df-bfee-4f17-9ac6-150451a0b141")
        {
        }

        /// <summary>
        /// Occurs when [on file open].
        /// </summary>
        public event System.EventHandler OnFileOpen;

        /// <summary>
        /// Occurs when [on file download].
        /// </summary>
        public event System.EventHandler OnFileDownload;

        /// <summary>
        /// Occurs when [on certificate download].
        /// </summary>
        public event System.EventHandler OnCertificateDownload;

        /// <summary>
        /// Occurs when [on security checked].
        /// </summary>
        public event System.EventHandler OnSecurityChecked;

        /// <summary>
        /// Occurs when [on file error].
        /// </summary>
        public event _InwControlEvents_OnFileErrorEventHandler OnFileError;

        /// <summary>
        /// Occurs when [on security error].
        /// </summary>
        public event _InwControlEvents_OnSecurityErrorEventHandler OnSecurityError;

        /// <summary>
        /// Occurs when [on context menu].
        /// </summary>
        public event _InwControlEvents_OnContextMenuEventHandler OnContextMenu;

        /// <summary>
        /// Occurs when [on l button down].
        /// </summary>
        public event _InwControlEvents_OnLButtonDownEventHandler OnLButtonDown;

        /// <summary>
        /// Occurs when [on l button up].
        /// </summary>
        public event _InwControlEvents_OnLButtonUpEventHandler OnLButtonUp;

        /// <summary>
        /// Occurs when [on key down].
        /// </summary>
        public event _InwControlEvents_OnKeyDownEventHandler OnKeyDown;

        /// <summary>
        /// Occurs when [on key up].
        /// </summary>
        public event _InwControlEvents_OnKeyUpEventHandler OnKeyUp;

        /// <summary>
        /// Occurs when [on m button down].
        /// </summary>
        public event _InwControlEvents_OnMButtonDownEventHandler OnMButtonDown;

        /// <summary>
        /// Occurs when [on m button up].
        /// </summary>
        public event _InwControlEvents_OnMButtonUpEventHandler OnMButtonUp;

        /// <summary>
        /// Occurs when [on mouse move].
        /// </summary>
        public event _InwControlEvents_OnMouseMoveEventHandler OnMouseMove;

        /// <summary>
        /// Occurs when [on mouse wheel].
        /// </summary>
        public event _InwControlEvents_OnMouseWheelEventHandler OnMouseWheel;

        /// <summary>
        /// Occurs when [on enable user nav mode].
        /// </summary>
        public event _InwControlEvents_OnEnableUserNavModeEventHandler OnEnableUserNavMode;

        /// <summary>
        /// Occurs when [on nav mode changed].
        /// </summary>
        public event _InwControlEvents_OnNavModeChangedEventHandler OnNavModeChanged;

        /// <summary>
        /// Occurs when [on enable context menu command].
        /// </summary>
        public event _InwControlEvents_OnEnableContextMenuCmdEventHandler OnEnableContextMenuCmd;

        /// <summary>
        /// Occurs when [on user context menu command].
        /// </summary>
        public event _InwControlEvents_OnUserContextMenuCmdEventHandler OnUserContextMenuCmd;

        /// <summary>
        /// Occurs when [on progress error].
        /// </summary>
        public event _InwControlEvents_OnProgressErrorEventHandler OnProgressError;

        /// <summary>
        /// Occurs when [on progress published].
        /// </summary>
        public event _InwControlEvents_OnProgressPublishedEventHandler OnProgressPublished;

        /// <summary>
        /// Occurs when [on x ref resolve].
        /// </summary>
        public event _InwControlEvents_OnXRefResolveEventHandler OnXRefResolve;

        /// <summary>
        /// Occurs when [on out of memory].
        /// </summary>
        public event System.EventHandler OnOutOfMemory;

        /// <summary>
        /// Occurs when [on context menu ex].
        /// </summary>
        public event _InwControlEvents_OnContextMenuExEventHandler OnContextMenuEx;

        /// <summary>
        /// Occurs when [on key down ex].
        /// </summary>
        public event _InwControlEvents_OnKeyDownExEventHandler OnKeyDownEx;

        /// <summary>
        /// Occurs when [on key up ex].
        /// </summary>
        public event _InwControlEvents_OnKeyUpExEventHandler OnKeyUpEx;

        /// <summary>
        /// Occurs when [on enable user nav mode ex].
        /// </summary>
        public event _InwControlEvents_OnEnableUserNavModeExEventHandler OnEnableUserNavModeEx;

        /// <summary>
        /// Occurs when [on enable context menu command ex].
        /// </summary>
        public event _InwControlEvents_OnEnableContextMenuCmdExEventHandler OnEnableContextMenuCmdEx;

        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowProgress
        {
            // Each accessor in this class follows the same two steps: reject a missing interface,
            // then forward. The exception carries the member name and the access kind, so a
            // failure report says which member was read or written too early.
            // DesignerSerializationVisibility.Hidden keeps the designer from writing this value
            // into form setup code, so a value wanted at startup has to be assigned in code after
            // the control exists.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("ShowProgress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowProgress;
            }
            // The new value goes straight to COM with no local copy or validation, so a later read
            // returns whatever the control reports, not necessarily the value assigned here.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("ShowProgress", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowProgress = value;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string _State
        {
            // A string property with its own COM member; it is separate from CtlState and
            // APIState, which return InwOpState objects.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("_State", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx._State;
            }
            // Forwards the string unchanged, null included; any rule on its content is the
            // control's own.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("_State", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx._State = value;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LocalisationCode
        {
            // Read from the COM interface on every call; nothing is cached in this class.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("LocalisationCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LocalisationCode;
            }
            // No format check is made here, so any string, empty or null, reaches the control as
            // given.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("LocalisationCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LocalisationCode = value;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SecurityCertificate
        {
            // Like the other string properties, the guard uses PropertyGet so the exception names
            // this read.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("SecurityCertificate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SecurityCertificate;
            }
            // Assigned directly on the COM interface; whether the control accepts the value is
            // decided there, and any COM error surfaces to the caller.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("SecurityCertificate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SecurityCertificate = value;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SRC
        {
            // SRC is returned exactly as the COM interface reports it.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("SRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SRC;
            }
            // The assignment goes to the COM property of the same name with nothing done before or
            // after it here. SyncSRC, SRC_As and SyncSRC_As are separate methods, not routes
            // through this setter.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("SRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SRC = value;
            }
        }

        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DispId(1610743819)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Autodesk.Pelvotor.Api.Interop.ComApiDynamic.InwOpState CtlState
        {
            // Read-only, and the name differs from its source: this getter returns the COM member
            // State, not a member named CtlState. Browsable(false) hides it from the property
            // grid, so it is reachable only from code.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("CtlState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.State;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(1610743820)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HighlightSelection
        {
            // Boolean passed through unchanged in both directions.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("HighlightSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HighlightSelection;
            }
            // Sets the COM value directly; no change event is raised from this class.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("HighlightSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HighlightSelection = value;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(1610743822)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwENavigationMode NavigationMode
        {
            // Returns the nwENavigationMode value from COM as it is.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("NavigationMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.NavigationMode;
            }
            // No range check is made, so an integer cast to nwENavigationMode that matches no
            // named value still reaches the control unchanged.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("NavigationMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NavigationMode = value;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(1610743824)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwESelectionBehaviour SelectionBehaviour
        {
            // Same guard-then-forward pattern, typed as nwESelectionBehaviour.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("SelectionBehaviour", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectionBehaviour;
            }
            // As with NavigationMode, the enum is not validated here; the control decides what to
            // do with an unnamed value.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("SelectionBehaviour", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectionBehaviour = value;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(1610743826)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UserModeSelection
        {
            // Boolean read straight from COM.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("UserModeSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserModeSelection;
            }
            // Forwarded with no local state, so the value lives only in the control.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("UserModeSelection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserModeSelection = value;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(1610809344)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoSetFocusMode
        {
            // Boolean read from the COM member of the same name.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("AutoSetFocusMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSetFocusMode;
            }
            // Assigned through to COM; this class keeps no copy and raises nothing in response.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("AutoSetFocusMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSetFocusMode = value;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DispId(1610809348)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Autodesk.Pelvotor.Api.Interop.ComApiDynamic.InwOpState APIState
        {
            // Read-only like CtlState and also typed InwOpState, but it reads the COM member
            // APIState rather than State. The two are distinct members on InwControl5 and need not
            // return the same object.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("APIState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.APIState;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(1610940416)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ForceEvents
        {
            // Boolean read through from COM.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("ForceEvents", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ForceEvents;
            }
            // Only stores the flag on the control; this class does not read it, and it does not
            // change how the RaiseOn methods below behave.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("ForceEvents", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForceEvents = value;
            }
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        [DispId(1611005952)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ProgressMsg
        {
            // String read from COM on each access.
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("ProgressMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProgressMsg;
            }
            // The string is forwarded unchanged, null and empty included.
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("ProgressMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProgressMsg = value;
            }
        }

        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual void SyncAppendFile_As(string file_name, Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileAsType file_type)
        {
            // Methods use MethodInvoke as the access kind, so the exception says a call, not a
            // property access, was made too early.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SyncAppendFile_As", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both arguments go to COM untouched; the file_type enum is not range-checked here.
            this.ocx.SyncAppendFile_As(file_name, file_type);
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual void SaveFile_As(string file_name, Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileAsType file_type)
        {
            // Same guard as every other method: no control interface, no call.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SaveFile_As", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The file name is not checked for existence or format here; any failure comes from
            // the COM call.
            this.ocx.SaveFile_As(file_name, file_type);
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual object Xtension(object vIn)
        {
            // Takes and returns object, so no marshaling choice is made in this class; conversion
            // is left to COM interop.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("Xtension", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The COM result is returned as received, with no cast or copy.
            object retVal = this.ocx.Xtension(vIn);
            return retVal;
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual Autodesk.Pelvotor.Api.Interop.ComApiDynamic.InwOaFragment PickPixel(int x, int y, int width, Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEPickFlags flags, out object pos1, out object pos2, out object pos3)
        {
            // When this guard throws, the out parameters are never assigned and the caller gets
            // the exception instead of positions.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("PickPixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // pos1, pos2 and pos3 are filled by the COM call and passed back as object, untyped.
            // The returned InwOaFragment comes straight from the control.
            Autodesk.Pelvotor.Api.Interop.ComApiDynamic.InwOaFragment retVal = this.ocx.PickPixel(x, y, width, flags, out pos1, out pos2, out pos3);
            return retVal;
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEAnimCmdFlags AnimationCommand(Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEAnimationCmd cmd)
        {
            // Guarded like every other member before the animation command is sent.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AnimationCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The nwEAnimCmdFlags result is the control's own reply, returned without inspection.
            Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEAnimCmdFlags retVal = this.ocx.AnimationCommand(cmd);
            return retVal;
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual void SaveFile(string file_name)
        {
            // One-argument form; SaveFile_As is the variant that also passes an nwEFileAsType.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SaveFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards the name as given; errors come back from COM as exceptions.
            this.ocx.SaveFile(file_name);
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual void AppendFile(string file_name)
        {
            // Guard, then forward; this method and AppendFile_As differ only in the extra
            // file_type argument.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AppendFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No state in this class changes; the control alone decides what loading means.
            this.ocx.AppendFile(file_name);
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual void SyncSRC(string file_name)
        {
            // SyncSRC is a COM method of its own and does not go through the SRC property setter.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SyncSRC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The file name reaches COM unchanged.
            this.ocx.SyncSRC(file_name);
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual void SyncAppendFile(string file_name)
        {
            // Same guard-and-forward pattern as AppendFile, calling the COM method of this name.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SyncAppendFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // No return value; failure shows only as an exception from the COM call.
            this.ocx.SyncAppendFile(file_name);
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual void SRC_As(string file_name, Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileAsType file_type)
        {
            // The _As methods all pass an nwEFileAsType alongside the file name, with neither
            // argument checked here.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SRC_As", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Forwards to the COM SRC_As method, not to the SRC property.
            this.ocx.SRC_As(file_name, file_type);
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual void SyncSRC_As(string file_name, Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileAsType file_type)
        {
            // Guarded with its own name, so the exception identifies this method.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("SyncSRC_As", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both arguments are forwarded untouched.
            this.ocx.SyncSRC_As(file_name, file_type);
        }
        
        /// <summary>
        /// Automatically generated. Do not use.
        /// </summary>
        public virtual void AppendFile_As(string file_name, Autodesk.Pelvotor.Api.Interop.ComApiDynamic.nwEFileAsType file_type)
        {
            // Counterpart of AppendFile with an explicit nwEFileAsType.
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("AppendFile_As", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Argument order matches the COM method: file_name first, file_type second.
            this.ocx.AppendFile_As(file_name, file_type);
        }
        
        /// <summary>
        /// AxHost hook that subscribes to the control's events. It passes ocx as the event source,
        /// so it depends on AttachInterfaces having already set that field.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception is caught and dropped, for example when ocx is null or the control has
            // no _InwControlEvents connection point. The control is then still usable through its
            // properties and methods, but none of the public events will fire from COM.
            try
            {
                // The sink is built first because the cookie constructor needs it as the object
                // that receives the calls.
                this.eventMulticaster = new AxnwControlSDIEventMulticaster(this);
                // This three-argument ConnectionPointCookie constructor finds the connection point
                // for _InwControlEvents on ocx and advises the sink, throwing if either step
                // fails. If it throws, eventMulticaster is set but cookie keeps its earlier value.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(Autodesk.Pelvotor.Api.Interop.ComApiDynamic._InwControlEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost hook that undoes the connection made in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            // Exceptions are swallowed, so releasing the control goes on even if disconnecting
            // fails.
            try
            {
                // If CreateSink never stored a cookie, this call throws NullReferenceException,
                // which the catch below absorbs.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost hook that caches the typed COM interface every other member relies on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // A failed cast lands in this catch, leaving ocx null; every property and method then
            // throws InvalidActiveXStateException instead of InvalidCastException.
            try
            {
                // GetOcx returns the underlying COM object, and the explicit cast asks it for
                // InwControl5.
                this.ocx = ((Autodesk.Pelvotor.Api.Interop.ComApiDynamic.InwControl5)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can raise the event; the sink created in
        /// CreateSink holds a reference to this host. With no subscribers the delegate is null and
        /// the call does nothing. Sender and e are passed on unchanged, so handlers see whatever
        /// sender the caller supplies, and a handler's exception propagates back to the caller.
        /// </summary>
        internal void RaiseOnOnFileOpen(object sender, System.EventArgs e)
        {
            if ((this.OnFileOpen != null))
            {
                this.OnFileOpen(sender, e);
            }
        }
        
        /// <summary>
        /// Same null-check-then-invoke pattern, with plain EventArgs.
        /// </summary>
        internal void RaiseOnOnFileDownload(object sender, System.EventArgs e)
        {
            if ((this.OnFileDownload != null))
            {
                this.OnFileDownload(sender, e);
            }
        }
        
        /// <summary>
        /// Does nothing when no handler is attached to OnCertificateDownload.
        /// </summary>
        internal void RaiseOnOnCertificateDownload(object sender, System.EventArgs e)
        {
            if ((this.OnCertificateDownload != null))
            {
                this.OnCertificateDownload(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive sender and e exactly as passed in.
        /// </summary>
        internal void RaiseOnOnSecurityChecked(object sender, System.EventArgs e)
        {
            if ((this.OnSecurityChecked != null))
            {
                this.OnSecurityChecked(sender, e);
            }
        }
        
        /// <summary>
        /// The typed _InwControlEvents_OnFileErrorEvent argument is passed on untouched; this class
        /// adds nothing to it.
        /// </summary>
        internal void RaiseOnOnFileError(object sender, _InwControlEvents_OnFileErrorEvent e)
        {
            if ((this.OnFileError != null))
            {
                this.OnFileError(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the security error arguments to subscribers, if there are any.
        /// </summary>
        internal void RaiseOnOnSecurityError(object sender, _InwControlEvents_OnSecurityErrorEvent e)
        {
            if ((this.OnSecurityError != null))
            {
                this.OnSecurityError(sender, e);
            }
        }
        
        /// <summary>
        /// Every handler sees the same e instance, so a change one handler makes to it is visible
        /// to the handlers after it.
        /// </summary>
        internal void RaiseOnOnContextMenu(object sender, _InwControlEvents_OnContextMenuEvent e)
        {
            if ((this.OnContextMenu != null))
            {
                this.OnContextMenu(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnLButtonDown only when at least one handler is attached.
        /// </summary>
        internal void RaiseOnOnLButtonDown(object sender, _InwControlEvents_OnLButtonDownEvent e)
        {
            if ((this.OnLButtonDown != null))
            {
                this.OnLButtonDown(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for the button-up notification.
        /// </summary>
        internal void RaiseOnOnLButtonUp(object sender, _InwControlEvents_OnLButtonUpEvent e)
        {
            if ((this.OnLButtonUp != null))
            {
                this.OnLButtonUp(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the key-down arguments as given; OnKeyDownEx is raised by its own separate
        /// method.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, _InwControlEvents_OnKeyDownEvent e)
        {
            if ((this.OnKeyDown != null))
            {
                this.OnKeyDown(sender, e);
            }
        }
        
        /// <summary>
        /// Key-up counterpart; OnKeyUpEx is likewise separate.
        /// </summary>
        internal void RaiseOnOnKeyUp(object sender, _InwControlEvents_OnKeyUpEvent e)
        {
            if ((this.OnKeyUp != null))
            {
                this.OnKeyUp(sender, e);
            }
        }
        
        /// <summary>
        /// Middle-button down, null-checked like the rest.
        /// </summary>
        internal void RaiseOnOnMButtonDown(object sender, _InwControlEvents_OnMButtonDownEvent e)
        {
            if ((this.OnMButtonDown != null))
            {
                this.OnMButtonDown(sender, e);
            }
        }
        
        /// <summary>
        /// Middle-button up, passed on unchanged.
        /// </summary>
        internal void RaiseOnOnMButtonUp(object sender, _InwControlEvents_OnMButtonUpEvent e)
        {
            if ((this.OnMButtonUp != null))
            {
                this.OnMButtonUp(sender, e);
            }
        }
        
        /// <summary>
        /// Called for every notification the caller forwards, so a slow handler here runs as often
        /// as those calls arrive.
        /// </summary>
        internal void RaiseOnOnMouseMove(object sender, _InwControlEvents_OnMouseMoveEvent e)
        {
            if ((this.OnMouseMove != null))
            {
                this.OnMouseMove(sender, e);
            }
        }
        
        /// <summary>
        /// Wheel arguments are passed through without interpretation.
        /// </summary>
        internal void RaiseOnOnMouseWheel(object sender, _InwControlEvents_OnMouseWheelEvent e)
        {
            if ((this.OnMouseWheel != null))
            {
                this.OnMouseWheel(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the event object as the caller built it.
        /// </summary>
        internal void RaiseOnOnEnableUserNavMode(object sender, _InwControlEvents_OnEnableUserNavModeEvent e)
        {
            if ((this.OnEnableUserNavMode != null))
            {
                this.OnEnableUserNavMode(sender, e);
            }
        }
        
        /// <summary>
        /// Raises OnNavModeChanged; it does not read or update NavigationMode itself.
        /// </summary>
        internal void RaiseOnOnNavModeChanged(object sender, _InwControlEvents_OnNavModeChangedEvent e)
        {
            if ((this.OnNavModeChanged != null))
            {
                this.OnNavModeChanged(sender, e);
            }
        }
        
        /// <summary>
        /// Same dispatch pattern; no default is applied here when nothing is subscribed.
        /// </summary>
        internal void RaiseOnOnEnableContextMenuCmd(object sender, _InwControlEvents_OnEnableContextMenuCmdEvent e)
        {
            if ((this.OnEnableContextMenuCmd != null))
            {
                this.OnEnableContextMenuCmd(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the user context-menu command arguments to subscribers unchanged.
        /// </summary>
        internal void RaiseOnOnUserContextMenuCmd(object sender, _InwControlEvents_OnUserContextMenuCmdEvent e)
        {
            if ((this.OnUserContextMenuCmd != null))
            {
                this.OnUserContextMenuCmd(sender, e);
            }
        }
        
        /// <summary>
        /// Progress errors go only to OnProgressError handlers; nothing is logged here.
        /// </summary>
        internal void RaiseOnOnProgressError(object sender, _InwControlEvents_OnProgressErrorEvent e)
        {
            if ((this.OnProgressError != null))
            {
                this.OnProgressError(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards progress notifications; ShowProgress and ProgressMsg are not consulted.
        /// </summary>
        internal void RaiseOnOnProgressPublished(object sender, _InwControlEvents_OnProgressPublishedEvent e)
        {
            if ((this.OnProgressPublished != null))
            {
                this.OnProgressPublished(sender, e);
            }
        }
        
        /// <summary>
        /// The resolve arguments reach handlers exactly as passed.
        /// </summary>
        internal void RaiseOnOnXRefResolve(object sender, _InwControlEvents_OnXRefResolveEvent e)
        {
            if ((this.OnXRefResolve != null))
            {
                this.OnXRefResolve(sender, e);
            }
        }
        
        /// <summary>
        /// Plain EventArgs like the file and security notifications above; with no subscriber
        /// nothing happens.
        /// </summary>
        internal void RaiseOnOnOutOfMemory(object sender, System.EventArgs e)
        {
            if ((this.OnOutOfMemory != null))
            {
                this.OnOutOfMemory(sender, e);
            }
        }
        
        /// <summary>
        /// Raises the extended context-menu event, separate from OnContextMenu.
        /// </summary>
        internal void RaiseOnOnContextMenuEx(object sender, _InwControlEvents_OnContextMenuExEvent e)
        {
            if ((this.OnContextMenuEx != null))
            {
                this.OnContextMenuEx(sender, e);
            }
        }
        
        /// <summary>
        /// Extended key-down, raised independently of OnKeyDown.
        /// </summary>
        internal void RaiseOnOnKeyDownEx(object sender, _InwControlEvents_OnKeyDownExEvent e)
        {
            if ((this.OnKeyDownEx != null))
            {
                this.OnKeyDownEx(sender, e);
            }
        }
        
        /// <summary>
        /// Extended key-up, raised independently of OnKeyUp.
        /// </summary>
        internal void RaiseOnOnKeyUpEx(object sender, _InwControlEvents_OnKeyUpExEvent e)
        {
            if ((this.OnKeyUpEx != null))
            {
                this.OnKeyUpEx(sender, e);
            }
        }
        
        /// <summary>
        /// Extended user-navigation event, with its own argument type.
        /// </summary>
        internal void RaiseOnOnEnableUserNavModeEx(object sender, _InwControlEvents_OnEnableUserNavModeExEvent e)
        {
            if ((this.OnEnableUserNavModeEx != null))
            {
                this.OnEnableUserNavModeEx(sender, e);
            }
        }
        
        /// <summary>
        /// Extended context-menu-command event; like every RaiseOn method, it does nothing when no
        /// handler is attached.
        /// </summary>
        internal void RaiseOnOnEnableContextMenuCmdEx(object sender, _InwControlEvents_OnEnableContextMenuCmdExEvent e)
        {
            if ((this.OnEnableContextMenuCmdEx != null))
            {
                this.OnEnableContextMenuCmdEx(sender, e);
            }
        }
    }
}
