/*
 * Delegate type for mouse-move handlers, which receive the flags and the x and y coordinates.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnMouseMoveEvent

	public delegate void _InwControlEvents_OnMouseMoveEventHandler(object sender, _InwControlEvents_OnMouseMoveEvent e);

	#endregion

}
