/*
 * Delegate type for handlers of file errors, which receive the raw error code in the args.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnFileErrorEvent

	public delegate void _InwControlEvents_OnFileErrorEventHandler(object sender, _InwControlEvents_OnFileErrorEvent e);

	#endregion

}
