/*
 * Turns callbacks on the control's COM event interface _InwControlEvents into .NET events raised
 * on the parent AxnwControlSDI. Each callback packs its arguments into a matching event-args
 * class, or a fresh System.EventArgs when it has none. It then calls the parent's Raise method for
 * that event, passing the parent as both target and sender. For callbacks with ref parameters, it
 * copies the chosen fields back from the args object after that call returns, so handler edits
 * reach the COM caller. The args classes are mutable field holders. Their only conversion is the
 * int-to-enum casts for file and security errors.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
    /// <summary>
    /// Args for OnFileError, holding the error code as nwEFileError instead of the int the COM side
    /// sends.
    /// </summary>
    public class _InwControlEvents_OnFileErrorEvent
    {
        public nwEFileError file_error;

        public _InwControlEvents_OnFileErrorEvent(int file_error)
        {
            // A C# enum cast does no range check, so an int with no named nwEFileError member is
            // still stored, with its numeric value kept.
            this.file_error = (nwEFileError)file_error;
        }
    }

    /// <summary>
    /// Args for OnSecurityError, holding the code as nwESecurityError.
    /// </summary>
    public class _InwControlEvents_OnSecurityErrorEvent
    {
        public nwESecurityError security_error;

        public _InwControlEvents_OnSecurityErrorEvent(int security_error)
        {
            // As with the file error, any int is accepted here, whether or not nwESecurityError
            // names it.
            this.security_error = (nwESecurityError)security_error;
        }
    }

    /// <summary>
    /// Args for OnContextMenu. The coordinates are input only, while bHandled is in-out.
    /// </summary>
    public class _InwControlEvents_OnContextMenuEvent
    {
        public int x_coord;
        public int y_coord;
        /// <summary>
        /// Starts as the caller's value. A handler may change it, and OnContextMenu writes it back
        /// to the COM ref argument.
        /// </summary>
        public bool bHandled;

        public _InwControlEvents_OnContextMenuEvent(int x_coord, int y_coord, bool bHandled)
        {
            this.x_coord = x_coord;
            this.y_coord = y_coord;
            this.bHandled = bHandled;
        }
    }

    /// <summary>
    /// Args for a left-button press. All three fields are passed through unchanged, and nothing is
    /// copied back, so handler edits here have no effect on the caller.
    /// </summary>
    public class _InwControlEvents_OnLButtonDownEvent
    {
        public int flags;
        public int x_coord;
        public int y_coord;

        public _InwControlEvents_OnLButtonDownEvent(int flags, int x_coord, int y_coord)
        {
            this.flags = flags;
            this.x_coord = x_coord;
            this.y_coord = y_coord;
        }
    }

    /// <summary>
    /// Args for a left-button release. Like the press, it has input-only fields.
    /// </summary>
    public class _InwControlEvents_OnLButtonUpEvent
    {
        public int flags;
        public int x_coord;
        public int y_coord;

        public _InwControlEvents_OnLButtonUpEvent(int flags, int x_coord, int y_coord)
        {
            this.flags = flags;
            this.x_coord = x_coord;
            this.y_coord = y_coord;
        }
    }

    /// <summary>
    /// Args for OnKeyDown. key_code and key_data are input only, and bHandled is returned to the
    /// caller.
    /// </summary>
    public class _InwControlEvents_OnKeyDownEvent
    {
        public int key_code;
        public int key_data;
        public bool bHandled;

        public _InwControlEvents_OnKeyDownEvent(int key_code, int key_data, bool bHandled)
        {
            this.key_code = key_code;
            this.key_data = key_data;
            this.bHandled = bHandled;
        }
    }

    /// <summary>
    /// Args for OnKeyUp, with the same in-out split as OnKeyDown.
    /// </summary>
    public class _InwControlEvents_OnKeyUpEvent
    {
        public int key_code;
        public int key_data;
        public bool bHandled;

        public _InwControlEvents_OnKeyUpEvent(int key_code, int key_data, bool bHandled)
        {
            this.key_code = key_code;
            this.key_data = key_data;
            this.bHandled = bHandled;
        }
    }

    /// <summary>
    /// Args for a middle-button press. All fields are input only.
    /// </summary>
    public class _InwControlEvents_OnMButtonDownEvent
    {
        public int flags;
        public int x_coord;
        public int y_coord;

        public _InwControlEvents_OnMButtonDownEvent(int flags, int x_coord, int y_coord)
        {
            this.flags = flags;
            this.x_coord = x_coord;
            this.y_coord = y_coord;
        }
    }

    /// <summary>
    /// Args for a middle-button release. All fields are input only.
    /// </summary>
    public class _InwControlEvents_OnMButtonUpEvent
    {
        public int flags;
        public int x_coord;
        public int y_coord;

        public _InwControlEvents_OnMButtonUpEvent(int flags, int x_coord, int y_coord)
        {
            this.flags = flags;
            this.x_coord = x_coord;
            this.y_coord = y_coord;
        }
    }

    /// <summary>
    /// Args for OnMouseMove. All fields are input only and are stored exactly as received.
    /// </summary>
    public class _InwControlEvents_OnMouseMoveEvent
    {
        public int flags;
        public int x_coord;
        public int y_coord;

        public _InwControlEvents_OnMouseMoveEvent(int flags, int x_coord, int y_coord)
        {
            this.flags = flags;
            this.x_coord = x_coord;
            this.y_coord = y_coord;
        }
    }

    /// <summary>
    /// Args for OnMouseWheel. delta is kept as the raw int from the caller, and nothing is copied
    /// back.
    /// </summary>
    public class _InwControlEvents_OnMouseWheelEvent
    {
        public int flags;
        public int delta;
        public int x_coord;
        public int y_coord;

        public _InwControlEvents_OnMouseWheelEvent(int flags, int delta, int x_coord, int y_coord)
        {
            this.flags = flags;
            this.delta = delta;
            this.x_coord = x_coord;
            this.y_coord = y_coord;
        }
    }

    /// <summary>
    /// Args for OnEnableUserNavMode. mode is input only. display_name and bEnable both go back to
    /// the caller after handlers run.
    /// </summary>
    public class _InwControlEvents_OnEnableUserNavModeEvent
    {
        public int mode;
        public string display_name;
        public bool bEnable;

        public _InwControlEvents_OnEnableUserNavModeEvent(int mode, string display_name, bool bEnable)
        {
            this.mode = mode;
            this.display_name = display_name;
            this.bEnable = bEnable;
        }
    }

    /// <summary>
    /// Args for OnNavModeChanged, carrying only the mode number.
    /// </summary>
    public class _InwControlEvents_OnNavModeChangedEvent
    {
        public int mode;

        public _InwControlEvents_OnNavModeChangedEvent(int mode)
        {
            this.mode = mode;
        }
    }

    /// <summary>
    /// Args for OnEnableContextMenuCmd. cmd_ndx is input only, and display_name and bEnable are
    /// in-out.
    /// </summary>
    public class _InwControlEvents_OnEnableContextMenuCmdEvent
    {
        public int cmd_ndx;
        public string display_name;
        public bool bEnable;

        public _InwControlEvents_OnEnableContextMenuCmdEvent(int cmd_ndx, string display_name, bool bEnable)
        {
            this.cmd_ndx = cmd_ndx;
            this.display_name = display_name;
            this.bEnable = bEnable;
        }
    }

    /// <summary>
    /// Args for OnUserContextMenuCmd, carrying only the command index.
    /// </summary>
    public class _InwControlEvents_OnUserContextMenuCmdEvent
    {
        public int cmd_ndx;

        public _InwControlEvents_OnUserContextMenuCmdEvent(int cmd_ndx)
        {
            this.cmd_ndx = cmd_ndx;
        }
    }

    /// <summary>
    /// Args for OnProgressError. Only bCancel and bHandled are copied back. Edits to error_number,
    /// description or filename are dropped.
    /// </summary>
    public class _InwControlEvents_OnProgressErrorEvent
    {
        public int error_number;
        public string description;
        public string filename;
        public bool bCancel;
        public bool bHandled;

        public _InwControlEvents_OnProgressErrorEvent(int error_number, string description, string filename, bool bCancel, bool bHandled)
        {
            this.error_number = error_number;
            this.description = description;
            this.filename = filename;
            this.bCancel = bCancel;
            this.bHandled = bHandled;
        }
    }

    /// <summary>
    /// Args for OnProgressPublished. password and bHandled are copied back, while filename and
    /// pub_attrib are input only.
    /// </summary>
    public class _InwControlEvents_OnProgressPublishedEvent
    {
        public string filename;
        public object pub_attrib;
        public string password;
        public bool bHandled;

        public _InwControlEvents_OnProgressPublishedEvent(string filename, object pub_attrib, string password, bool bHandled)
        {
            this.filename = filename;
            this.pub_attrib = pub_attrib;
            this.password = password;
            this.bHandled = bHandled;
        }
    }

    /// <summary>
    /// Args for OnXRefResolve. A handler can write into resolved and set bHandled, and both go back
    /// to the caller.
    /// </summary>
    public class _InwControlEvents_OnXRefResolveEvent
    {
        public string filename;
        public string resolved;
        public bool bHandled;

        public _InwControlEvents_OnXRefResolveEvent(string filename, string resolved, bool bHandled)
        {
            this.filename = filename;
            this.resolved = resolved;
            this.bHandled = bHandled;
        }
    }

    /// <summary>
    /// Args for OnContextMenuEx. It differs from OnContextMenuEvent in typing bHandled as object,
    /// and whatever object a handler leaves there is returned to the caller with no type check.
    /// </summary>
    public class _InwControlEvents_OnContextMenuExEvent
    {
        public int x_coord;
        public int y_coord;
        public object bHandled;

        public _InwControlEvents_OnContextMenuExEvent(int x_coord, int y_coord, object bHandled)
        {
            this.x_coord = x_coord;
            this.y_coord = y_coord;
            this.bHandled = bHandled;
        }
    }

    /// <summary>
    /// Args for OnKeyDownEx, with bHandled typed as object and copied back.
    /// </summary>
    public class _InwControlEvents_OnKeyDownExEvent
    {
        public int key_code;
        public int key_data;
        public object bHandled;

        public _InwControlEvents_OnKeyDownExEvent(int key_code, int key_data, object bHandled)
        {
            this.key_code = key_code;
            this.key_data = key_data;
            this.bHandled = bHandled;
        }
    }

    /// <summary>
    /// Args for OnKeyUpEx, with bHandled typed as object and copied back.
    /// </summary>
    public class _InwControlEvents_OnKeyUpExEvent
    {
        public int key_code;
        public int key_data;
        public object bHandled;

        public _InwControlEvents_OnKeyUpExEvent(int key_code, int key_data, object bHandled)
        {
            this.key_code = key_code;
            this.key_data = key_data;
            this.bHandled = bHandled;
        }
    }

    /// <summary>
    /// Args for OnEnableUserNavModeEx. display_name and bEnable are objects, and both are written
    /// back unchecked.
    /// </summary>
    public class _InwControlEvents_OnEnableUserNavModeExEvent
    {
        public int mode;
        public object display_name;
        public object bEnable;

        public _InwControlEvents_OnEnableUserNavModeExEvent(int mode, object display_name, object bEnable)
        {
            this.mode = mode;
            this.display_name = display_name;
            this.bEnable = bEnable;
        }
    }

    /// <summary>
    /// Args for OnEnableContextMenuCmdEx. display_name and bEnable are objects, and both are
    /// written back unchecked.
    /// </summary>
    public class _InwControlEvents_OnEnableContextMenuCmdExEvent
    {
        public int cmd_ndx;
        public object display_name;
        public object bEnable;

        public _InwControlEvents_OnEnableContextMenuCmdExEvent(int cmd_ndx, object display_name, object bEnable)
        {
            this.cmd_ndx = cmd_ndx;
            this.display_name = display_name;
            this.bEnable = bEnable;
        }
    }
    /// <summary>
    /// The glue class that converts the underlying COM interface method calls into more idiomatic .NET
    /// Events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxnwControlMDIEventMulticaster : _InwControlEvents
    {
        /// <summary>
        /// Shared by every callback as both the object whose Raise method is called and the sender.
        /// A null passed to the constructor would fail with NullReferenceException at the first
        /// callback.
        /// </summary>
        private AxnwControlSDI parent;

        public AxnwControlMDIEventMulticaster(AxnwControlSDI parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Events without arguments get a new EventArgs on each call, so no state carries over
        /// between calls.
        /// </summary>
        public virtual void OnFileOpen()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnFileOpen(parent, e);
        }

        public virtual void OnFileDownload()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnFileDownload(parent, e);
        }

        public virtual void OnCertificateDownload()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnCertificateDownload(parent, e);
        }

        public virtual void OnSecurityChecked()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnSecurityChecked(parent, e);
        }

        /// <summary>
        /// Passes the raw int on, and the args constructor does the enum cast.
        /// </summary>
        public virtual void OnFileError(int file_error)
        {
            _InwControlEvents_OnFileErrorEvent e = new _InwControlEvents_OnFileErrorEvent(file_error);
            this.parent.RaiseOnOnFileError(parent, e);
        }

        public virtual void OnSecurityError(int security_error)
        {
            _InwControlEvents_OnSecurityErrorEvent e = new _InwControlEvents_OnSecurityErrorEvent(security_error);
            this.parent.RaiseOnOnSecurityError(parent, e);
        }

        /// <summary>
        /// Order matters: the args take the incoming bHandled, the parent raises the event, then
        /// bHandled is read back. For example, if the caller passes false and a handler sets
        /// e.bHandled to true, the COM caller sees true. If the Raise call throws, the write-back
        /// never runs and bHandled keeps its incoming value.
        /// </summary>
        public virtual void OnContextMenu(int x_coord, int y_coord, ref bool bHandled)
        {
            _InwControlEvents_OnContextMenuEvent e = new _InwControlEvents_OnContextMenuEvent(x_coord, y_coord, bHandled);
            this.parent.RaiseOnOnContextMenu(parent, e);
            bHandled = e.bHandled;
        }

        /// <summary>
        /// No ref parameters here, so nothing flows back after the event is raised.
        /// </summary>
        public virtual void OnLButtonDown(int flags, int x_coord, int y_coord)
        {
            _InwControlEvents_OnLButtonDownEvent e = new _InwControlEvents_OnLButtonDownEvent(flags, x_coord, y_coord);
            this.parent.RaiseOnOnLButtonDown(parent, e);
        }

        public virtual void OnLButtonUp(int flags, int x_coord, int y_coord)
        {
            _InwControlEvents_OnLButtonUpEvent e = new _InwControlEvents_OnLButtonUpEvent(flags, x_coord, y_coord);
            this.parent.RaiseOnOnLButtonUp(parent, e);
        }

        /// <summary>
        /// Same construct-raise-copy-back pattern as OnContextMenu, for bHandled only.
        /// </summary>
        public virtual void OnKeyDown(int key_code, int key_data, ref bool bHandled)
        {
            _InwControlEvents_OnKeyDownEvent e = new _InwControlEvents_OnKeyDownEvent(key_code, key_data, bHandled);
            this.parent.RaiseOnOnKeyDown(parent, e);
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Mirrors OnKeyDown, with bHandled returned to the caller.
        /// </summary>
        public virtual void OnKeyUp(int key_code, int key_data, ref bool bHandled)
        {
            _InwControlEvents_OnKeyUpEvent e = new _InwControlEvents_OnKeyUpEvent(key_code, key_data, bHandled);
            this.parent.RaiseOnOnKeyUp(parent, e);
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Input-only pass-through, like the left-button callbacks.
        /// </summary>
        public virtual void OnMButtonDown(int flags, int x_coord, int y_coord)
        {
            _InwControlEvents_OnMButtonDownEvent e = new _InwControlEvents_OnMButtonDownEvent(flags, x_coord, y_coord);
            this.parent.RaiseOnOnMButtonDown(parent, e);
        }

        public virtual void OnMButtonUp(int flags, int x_coord, int y_coord)
        {
            _InwControlEvents_OnMButtonUpEvent e = new _InwControlEvents_OnMButtonUpEvent(flags, x_coord, y_coord);
            this.parent.RaiseOnOnMButtonUp(parent, e);
        }

        /// <summary>
        /// Input-only pass-through of flags and coordinates.
        /// </summary>
        public virtual void OnMouseMove(int flags, int x_coord, int y_coord)
        {
            _InwControlEvents_OnMouseMoveEvent e = new _InwControlEvents_OnMouseMoveEvent(flags, x_coord, y_coord);
            this.parent.RaiseOnOnMouseMove(parent, e);
        }

        /// <summary>
        /// Input-only pass-through, with delta forwarded unchanged.
        /// </summary>
        public virtual void OnMouseWheel(int flags, int delta, int x_coord, int y_coord)
        {
            _InwControlEvents_OnMouseWheelEvent e = new _InwControlEvents_OnMouseWheelEvent(flags, delta, x_coord, y_coord);
            this.parent.RaiseOnOnMouseWheel(parent, e);
        }

        /// <summary>
        /// Both ref values go back after the event. If no handler changes them, the caller gets its
        /// own display_name and bEnable back unchanged.
        /// </summary>
        public virtual void OnEnableUserNavMode(int mode, ref string display_name, ref bool bEnable)
        {
            _InwControlEvents_OnEnableUserNavModeEvent e = new _InwControlEvents_OnEnableUserNavModeEvent(mode, display_name, bEnable);
            this.parent.RaiseOnOnEnableUserNavMode(parent, e);
            display_name = e.display_name;
            bEnable = e.bEnable;
        }

        /// <summary>
        /// Input-only pass-through of the new mode.
        /// </summary>
        public virtual void OnNavModeChanged(int mode)
        {
            _InwControlEvents_OnNavModeChangedEvent e = new _InwControlEvents_OnNavModeChangedEvent(mode);
            this.parent.RaiseOnOnNavModeChanged(parent, e);
        }

        /// <summary>
        /// Same two-field copy-back as OnEnableUserNavMode, keyed by cmd_ndx instead of mode.
        /// </summary>
        public virtual void OnEnableContextMenuCmd(int cmd_ndx, ref string display_name, ref bool bEnable)
        {
            _InwControlEvents_OnEnableContextMenuCmdEvent e = new _InwControlEvents_OnEnableContextMenuCmdEvent(cmd_ndx, display_name, bEnable);
            this.parent.RaiseOnOnEnableContextMenuCmd(parent, e);
            display_name = e.display_name;
            bEnable = e.bEnable;
        }

        /// <summary>
        /// Input-only pass-through of the chosen command index.
        /// </summary>
        public virtual void OnUserContextMenuCmd(int cmd_ndx)
        {
            _InwControlEvents_OnUserContextMenuCmdEvent e = new _InwControlEvents_OnUserContextMenuCmdEvent(cmd_ndx);
            this.parent.RaiseOnOnUserContextMenuCmd(parent, e);
        }

        /// <summary>
        /// Only the two ref flags return. For example, the caller passes bCancel false and bHandled
        /// false, and one handler sets both to true. The caller then sees true for both, and the
        /// error number, description and filename stay as sent.
        /// </summary>
        public virtual void OnProgressError(int error_number, string description, string filename, ref bool bCancel, ref bool bHandled)
        {
            _InwControlEvents_OnProgressErrorEvent e = new _InwControlEvents_OnProgressErrorEvent(error_number, description, filename, bCancel, bHandled);
            this.parent.RaiseOnOnProgressError(parent, e);
            bCancel = e.bCancel;
            bHandled = e.bHandled;
        }

        /// <summary>
        /// password and bHandled are read back after the event, so a handler can supply a password
        /// by assigning e.password.
        /// </summary>
        public virtual void OnProgressPublished(string filename, object pub_attrib, ref string password, ref bool bHandled)
        {
            _InwControlEvents_OnProgressPublishedEvent e = new _InwControlEvents_OnProgressPublishedEvent(filename, pub_attrib, password, bHandled);
            this.parent.RaiseOnOnProgressPublished(parent, e);
            password = e.password;
            bHandled = e.bHandled;
        }

        /// <summary>
        /// resolved and bHandled are read back after the event. A handler that leaves resolved
        /// untouched hands the caller its original value.
        /// </summary>
        public virtual void OnXRefResolve(string filename, ref string resolved, ref bool bHandled)
        {
            _InwControlEvents_OnXRefResolveEvent e = new _InwControlEvents_OnXRefResolveEvent(filename, resolved, bHandled);
            this.parent.RaiseOnOnXRefResolve(parent, e);
            resolved = e.resolved;
            bHandled = e.bHandled;
        }

        /// <summary>
        /// No arguments, so a fresh EventArgs is raised.
        /// </summary>
        public virtual void OnOutOfMemory()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnOutOfMemory(parent, e);
        }

        /// <summary>
        /// The object-typed bHandled goes out and comes back as is, with no conversion to or from
        /// bool.
        /// </summary>
        public virtual void OnContextMenuEx(int x_coord, int y_coord, ref object bHandled)
        {
            _InwControlEvents_OnContextMenuExEvent e = new _InwControlEvents_OnContextMenuExEvent(x_coord, y_coord, bHandled);
            this.parent.RaiseOnOnContextMenuEx(parent, e);
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Same copy-back as OnKeyDown, but bHandled stays an object throughout.
        /// </summary>
        public virtual void OnKeyDownEx(int key_code, int key_data, ref object bHandled)
        {
            _InwControlEvents_OnKeyDownExEvent e = new _InwControlEvents_OnKeyDownExEvent(key_code, key_data, bHandled);
            this.parent.RaiseOnOnKeyDownEx(parent, e);
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Same copy-back as OnKeyUp, with bHandled kept as an object.
        /// </summary>
        public virtual void OnKeyUpEx(int key_code, int key_data, ref object bHandled)
        {
            _InwControlEvents_OnKeyUpExEvent e = new _InwControlEvents_OnKeyUpExEvent(key_code, key_data, bHandled);
            this.parent.RaiseOnOnKeyUpEx(parent, e);
            bHandled = e.bHandled;
        }

        /// <summary>
        /// Both object-typed ref values are written back after the event, whatever types handlers
        /// assigned.
        /// </summary>
        public virtual void OnEnableUserNavModeEx(int mode, ref object display_name, ref object bEnable)
        {
            _InwControlEvents_OnEnableUserNavModeExEvent e = new _InwControlEvents_OnEnableUserNavModeExEvent(mode, display_name, bEnable);
            this.parent.RaiseOnOnEnableUserNavModeEx(parent, e);
            display_name = e.display_name;
            bEnable = e.bEnable;
        }

        /// <summary>
        /// Mirrors OnEnableUserNavModeEx for context-menu commands: display_name and bEnable return
        /// as objects after the event.
        /// </summary>
        public virtual void OnEnableContextMenuCmdEx(int cmd_ndx, ref object display_name, ref object bEnable)
        {
            _InwControlEvents_OnEnableContextMenuCmdExEvent e = new _InwControlEvents_OnEnableContextMenuCmdExEvent(cmd_ndx, display_name, bEnable);
            this.parent.RaiseOnOnEnableContextMenuCmdEx(parent, e);
            display_name = e.display_name;
            bEnable = e.bEnable;
        }
    }
}
