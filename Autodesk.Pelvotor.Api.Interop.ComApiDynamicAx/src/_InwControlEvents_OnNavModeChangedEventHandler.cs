/*
 * Delegate type for handlers told the new navigation mode as a plain integer.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnNavModeChangedEvent

	public delegate void _InwControlEvents_OnNavModeChangedEventHandler(object sender, _InwControlEvents_OnNavModeChangedEvent e);

	#endregion

}
