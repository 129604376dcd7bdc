/*
 * Delegate type for Ex key-up handlers, where the handled value is an object.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnKeyUpExEvent

	public delegate void _InwControlEvents_OnKeyUpExEventHandler(object sender, _InwControlEvents_OnKeyUpExEvent e);

	#endregion

}
