/*
 * Delegate type for context-menu handlers that take the sender and the coordinates-and-handled
 * args object.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnContextMenuEvent

	public delegate void _InwControlEvents_OnContextMenuEventHandler(object sender, _InwControlEvents_OnContextMenuEvent e);

	#endregion

}
