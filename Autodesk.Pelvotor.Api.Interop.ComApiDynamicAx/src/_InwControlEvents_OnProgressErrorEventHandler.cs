/*
 * Delegate type for progress-error handlers, whose args carry the cancel and handled flags back to
 * the caller.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnProgressErrorEvent

	public delegate void _InwControlEvents_OnProgressErrorEventHandler(object sender, _InwControlEvents_OnProgressErrorEvent e);

	#endregion

}
