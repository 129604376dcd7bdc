/*
 * Delegate type for handlers that choose the display name and enabled state of a user navigation
 * mode.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnEnableUserNavModeEvent

	public delegate void _InwControlEvents_OnEnableUserNavModeEventHandler(object sender, _InwControlEvents_OnEnableUserNavModeEvent e);

	#endregion

}
