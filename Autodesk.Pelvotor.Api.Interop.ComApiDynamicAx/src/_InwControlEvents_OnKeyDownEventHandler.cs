/*
 * Delegate type for key-down handlers, whose args hold the key code, key data and handled flag.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnKeyDownEvent

	public delegate void _InwControlEvents_OnKeyDownEventHandler(object sender, _InwControlEvents_OnKeyDownEvent e);

	#endregion

}
