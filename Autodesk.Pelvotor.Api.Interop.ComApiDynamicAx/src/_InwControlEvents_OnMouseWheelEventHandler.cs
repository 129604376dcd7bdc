/*
 * Delegate type for wheel handlers, which receive the flags, the delta and the coordinates.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnMouseWheelEvent

	public delegate void _InwControlEvents_OnMouseWheelEventHandler(object sender, _InwControlEvents_OnMouseWheelEvent e);

	#endregion

}
