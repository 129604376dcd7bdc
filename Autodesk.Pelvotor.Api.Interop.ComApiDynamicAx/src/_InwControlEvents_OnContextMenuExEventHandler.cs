/*
 * Delegate type for handlers of the Ex context-menu event, whose handled flag is an object value.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnContextMenuExEvent

	public delegate void _InwControlEvents_OnContextMenuExEventHandler(object sender, _InwControlEvents_OnContextMenuExEvent e);

	#endregion

}
