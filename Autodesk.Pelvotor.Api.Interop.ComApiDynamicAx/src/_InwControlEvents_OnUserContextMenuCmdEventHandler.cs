/*
 * Delegate type for handlers run when a user context-menu command index is chosen.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnUserContextMenuCmdEvent

	public delegate void _InwControlEvents_OnUserContextMenuCmdEventHandler(object sender, _InwControlEvents_OnUserContextMenuCmdEvent e);

	#endregion

}
