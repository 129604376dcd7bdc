/*
 * Delegate type for key-up handlers, which receive the key code, key data and handled flag.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnKeyUpEvent

	public delegate void _InwControlEvents_OnKeyUpEventHandler(object sender, _InwControlEvents_OnKeyUpEvent e);

	#endregion

}
