/*
 * Turns each callback of the _InwControlEvents COM event interface into a call on the
 * AxnwControlSDI passed to the constructor. Every method packs its COM arguments into an
 * event-args object and calls the matching RaiseOn method on that parent, with the parent as
 * sender. Callbacks with ref parameters copy values in, run the raise, then copy the args fields
 * back out, so the COM caller gets whatever a handler left there. The only state is the parent
 * reference, which is fixed at construction.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
	/// only through the interfaces it implements, here _InwControlEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxnwControlSDIEventMulticaster : _InwControlEvents
	{

		/// <summary>
		/// The single target of every callback; it is never null-checked, so a null parent fails
		/// with NullReferenceException on the first event.
		/// </summary>
		AxnwControlSDI parent;

		/// <summary>
		/// Stores the parent only, with no subscription here; callbacks arrive only after this
		/// object is attached as the COM event sink.
		/// </summary>
		public AxnwControlSDIEventMulticaster(AxnwControlSDI parent)
		{
			this.parent = parent;
		}

		public virtual void OnFileOpen()
		{
			 // Callbacks without arguments pass a fresh plain EventArgs, so handlers get no data
			 // and nothing is copied back.
			 EventArgs e = new EventArgs();
			parent.RaiseOnOnFileOpen(parent,e);
		}
        
		public virtual void OnFileDownload()
		{
			 EventArgs e = new EventArgs();
			parent.RaiseOnOnFileDownload(parent,e);
		}
        
		public virtual void OnCertificateDownload()
		{
			 EventArgs e = new EventArgs();
			parent.RaiseOnOnCertificateDownload(parent,e);
		}
        
		public virtual void OnSecurityChecked()
		{
			 EventArgs e = new EventArgs();
			parent.RaiseOnOnSecurityChecked(parent,e);
		}
        
		public virtual void OnFileError(int file_error)
		{
			// The raw error code is passed on unchanged; no mapping or check happens here.
			_InwControlEvents_OnFileErrorEvent e = new _InwControlEvents_OnFileErrorEvent(file_error);
			parent.RaiseOnOnFileError(parent,e);
		}
        
		public virtual void OnSecurityError(int security_error)
		{
			_InwControlEvents_OnSecurityErrorEvent e = new _InwControlEvents_OnSecurityErrorEvent(security_error);
			parent.RaiseOnOnSecurityError(parent,e);
		}
        
		public virtual void OnContextMenu(int x_coord,int y_coord, ref System.Boolean bHandled)
		{
			// bHandled goes into the args object by value, so a handler's change is visible to the
			// caller only through the copy-back after the raise.
			_InwControlEvents_OnContextMenuEvent e = new _InwControlEvents_OnContextMenuEvent(x_coord,y_coord,bHandled);
			parent.RaiseOnOnContextMenu(parent,e);
			// Example: COM passes bHandled false, a handler sets e.bHandled true, and this line
			// writes true back; dropping it would leave false.
			bHandled = e.bHandled;
		}
        
		public virtual void OnLButtonDown(int flags,int x_coord,int y_coord)
		{
			_InwControlEvents_OnLButtonDownEvent e = new _InwControlEvents_OnLButtonDownEvent(flags,x_coord,y_coord);
			parent.RaiseOnOnLButtonDown(parent,e);
		}
        
		public virtual void OnLButtonUp(int flags,int x_coord,int y_coord)
		{
			_InwControlEvents_OnLButtonUpEvent e = new _InwControlEvents_OnLButtonUpEvent(flags,x_coord,y_coord);
			parent.RaiseOnOnLButtonUp(parent,e);
		}
        
		public virtual void OnKeyDown(int key_code,int key_data, ref System.Boolean bHandled)
		{
			// Same copy-in, raise, copy-back pattern as the context menu, so the key handled flag
			// reaches the caller.
			_InwControlEvents_OnKeyDownEvent e = new _InwControlEvents_OnKeyDownEvent(key_code,key_data,bHandled);
			parent.RaiseOnOnKeyDown(parent,e);
			bHandled = e.bHandled;
		}
        
		public virtual void OnKeyUp(int key_code,int key_data, ref System.Boolean bHandled)
		{
			_InwControlEvents_OnKeyUpEvent e = new _InwControlEvents_OnKeyUpEvent(key_code,key_data,bHandled);
			parent.RaiseOnOnKeyUp(parent,e);
			bHandled = e.bHandled;
		}
        
		public virtual void OnMButtonDown(int flags,int x_coord,int y_coord)
		{
			_InwControlEvents_OnMButtonDownEvent e = new _InwControlEvents_OnMButtonDownEvent(flags,x_coord,y_coord);
			parent.RaiseOnOnMButtonDown(parent,e);
		}
        
		public virtual void OnMButtonUp(int flags,int x_coord,int y_coord)
		{
			_InwControlEvents_OnMButtonUpEvent e = new _InwControlEvents_OnMButtonUpEvent(flags,x_coord,y_coord);
			parent.RaiseOnOnMButtonUp(parent,e);
		}
        
		public virtual void OnMouseMove(int flags,int x_coord,int y_coord)
		{
			_InwControlEvents_OnMouseMoveEvent e = new _InwControlEvents_OnMouseMoveEvent(flags,x_coord,y_coord);
			parent.RaiseOnOnMouseMove(parent,e);
		}
        
		public virtual void OnMouseWheel(int flags,int delta,int x_coord,int y_coord)
		{
			// The wheel delta is forwarded as is, before the coordinates, in the order the args
			// constructor takes.
			_InwControlEvents_OnMouseWheelEvent e = new _InwControlEvents_OnMouseWheelEvent(flags,delta,x_coord,y_coord);
			parent.RaiseOnOnMouseWheel(parent,e);
		}
        
		public virtual void OnEnableUserNavMode(int mode, ref string display_name, ref System.Boolean bEnable)
		{
			// Both display_name and bEnable can be changed by handlers; each is written back
			// separately after the raise.
			_InwControlEvents_OnEnableUserNavModeEvent e = new _InwControlEvents_OnEnableUserNavModeEvent(mode,display_name,bEnable);
			parent.RaiseOnOnEnableUserNavMode(parent,e);
			display_name = e.display_name;
			bEnable = e.bEnable;
		}
        
		public virtual void OnNavModeChanged(int mode)
		{
			_InwControlEvents_OnNavModeChangedEvent e = new _InwControlEvents_OnNavModeChangedEvent(mode);
			parent.RaiseOnOnNavModeChanged(parent,e);
		}
        
		public virtual void OnEnableContextMenuCmd(int cmd_ndx, ref string display_name, ref System.Boolean bEnable)
		{
			_InwControlEvents_OnEnableContextMenuCmdEvent e = new _InwControlEvents_OnEnableContextMenuCmdEvent(cmd_ndx,display_name,bEnable);
			parent.RaiseOnOnEnableContextMenuCmd(parent,e);
			display_name = e.display_name;
			bEnable = e.bEnable;
		}
        
		public virtual void OnUserContextMenuCmd(int cmd_ndx)
		{
			_InwControlEvents_OnUserContextMenuCmdEvent e = new _InwControlEvents_OnUserContextMenuCmdEvent(cmd_ndx);
			parent.RaiseOnOnUserContextMenuCmd(parent,e);
		}
        
		/// <summary>
		/// description and filename only go in; bCancel and bHandled are the two values copied
		/// back.
		/// </summary>
		public virtual void OnProgressError(int error_number, string description, string filename, ref System.Boolean bCancel, ref System.Boolean bHandled)
		{
			_InwControlEvents_OnProgressErrorEvent e = new _InwControlEvents_OnProgressErrorEvent(error_number,description,filename,bCancel,bHandled);
			parent.RaiseOnOnProgressError(parent,e);
			bCancel = e.bCancel;
			bHandled = e.bHandled;
		}
        
		public virtual void OnProgressPublished(string filename, Object pub_attrib, ref string password, ref System.Boolean bHandled)
		{
			// pub_attrib is passed as an untyped object; only password and bHandled return to the
			// caller.
			_InwControlEvents_OnProgressPublishedEvent e = new _InwControlEvents_OnProgressPublishedEvent(filename,pub_attrib,password,bHandled);
			parent.RaiseOnOnProgressPublished(parent,e);
			password = e.password;
			bHandled = e.bHandled;
		}
        
		public virtual void OnXRefResolve(string filename, ref string resolved, ref System.Boolean bHandled)
		{
			// A handler can put a different path in e.resolved; the caller sees it through the
			// resolved ref parameter.
			_InwControlEvents_OnXRefResolveEvent e = new _InwControlEvents_OnXRefResolveEvent(filename,resolved,bHandled);
			parent.RaiseOnOnXRefResolve(parent,e);
			resolved = e.resolved;
			bHandled = e.bHandled;
		}
        
		public virtual void OnOutOfMemory()
		{
			 EventArgs e = new EventArgs();
			parent.RaiseOnOnOutOfMemory(parent,e);
		}
        
		/// <summary>
		/// The Ex callbacks carry ref values as object rather than bool or string; they are copied
		/// back with no type conversion, so handlers must keep a type the COM caller accepts.
		/// </summary>
		public virtual void OnContextMenuEx(int x_coord, int y_coord, ref object bHandled)
		{
			_InwControlEvents_OnContextMenuExEvent e = new _InwControlEvents_OnContextMenuExEvent(x_coord,y_coord,bHandled);
			parent.RaiseOnOnContextMenuEx(parent,e);
			bHandled = e.bHandled;
		}
        
		public virtual void OnKeyDownEx(int key_code, int key_data, ref object bHandled)
		{
			_InwControlEvents_OnKeyDownExEvent e = new _InwControlEvents_OnKeyDownExEvent(key_code,key_data,bHandled);
			parent.RaiseOnOnKeyDownEx(parent,e);
			bHandled = e.bHandled;
		}
        
		public virtual void OnKeyUpEx(int key_code, int key_data, ref object bHandled)
		{
			_InwControlEvents_OnKeyUpExEvent e = new _InwControlEvents_OnKeyUpExEvent(key_code,key_data,bHandled);
			parent.RaiseOnOnKeyUpEx(parent,e);
			bHandled = e.bHandled;
		}
        
		public virtual void OnEnableUserNavModeEx(int mode, ref object display_name, ref object bEnable)
		{
			// Like OnEnableUserNavMode, but both ref values travel as object and return unchanged
			// in type.
			_InwControlEvents_OnEnableUserNavModeExEvent e = new _InwControlEvents_OnEnableUserNavModeExEvent(mode,display_name,bEnable);
			parent.RaiseOnOnEnableUserNavModeEx(parent,e);
			display_name = e.display_name;
			bEnable = e.bEnable;
		}
        
		public virtual void OnEnableContextMenuCmdEx(int cmd_ndx, ref object display_name, ref object bEnable)
		{
			_InwControlEvents_OnEnableContextMenuCmdExEvent e = new _InwControlEvents_OnEnableContextMenuCmdExEvent(cmd_ndx,display_name,bEnable);
			parent.RaiseOnOnEnableContextMenuCmdEx(parent,e);
			display_name = e.display_name;
			bEnable = e.bEnable;
		}
         
	}
}
