/*
 * Delegate type for handlers that set a context-menu command's display name and enabled flag.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnEnableContextMenuCmdEvent

	public delegate void _InwControlEvents_OnEnableContextMenuCmdEventHandler(object sender, _InwControlEvents_OnEnableContextMenuCmdEvent e);

	#endregion

}
