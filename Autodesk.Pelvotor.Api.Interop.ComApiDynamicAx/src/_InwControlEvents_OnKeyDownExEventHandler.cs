/*
 * Delegate type for Ex key-down handlers, where the handled flag is carried as an object.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnKeyDownExEvent

	public delegate void _InwControlEvents_OnKeyDownExEventHandler(object sender, _InwControlEvents_OnKeyDownExEvent e);

	#endregion

}
