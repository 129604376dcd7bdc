/*
 * Delegate type for middle-button-down handlers, which receive the flags and the x and y
 * coordinates.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnMButtonDownEvent

	public delegate void _InwControlEvents_OnMButtonDownEventHandler(object sender, _InwControlEvents_OnMButtonDownEvent e);

	#endregion

}
