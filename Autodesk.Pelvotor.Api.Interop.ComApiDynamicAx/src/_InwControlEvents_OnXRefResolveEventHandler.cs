/*
 * Delegate type for handlers that can return a resolved path and a handled flag for a file.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnXRefResolveEvent

	public delegate void _InwControlEvents_OnXRefResolveEventHandler(object sender, _InwControlEvents_OnXRefResolveEvent e);

	#endregion

}
