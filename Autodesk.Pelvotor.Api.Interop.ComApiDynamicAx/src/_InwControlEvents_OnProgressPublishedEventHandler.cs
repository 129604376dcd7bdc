/*
 * Delegate type for handlers of a published-progress callback that can supply a password and a
 * handled flag.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnProgressPublishedEvent

	public delegate void _InwControlEvents_OnProgressPublishedEventHandler(object sender, _InwControlEvents_OnProgressPublishedEvent e);

	#endregion

}
