/*
 * Delegate type for the Ex form of that command callback, whose name and flag are object values.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnEnableContextMenuCmdExEvent

	public delegate void _InwControlEvents_OnEnableContextMenuCmdExEventHandler(object sender, _InwControlEvents_OnEnableContextMenuCmdExEvent e);

	#endregion

}
