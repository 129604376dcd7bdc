/*
 * Delegate type for handlers of security errors, which receive the raw error code.
 */
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx
{
	#region Event _InwControlEvents_OnSecurityErrorEvent

	public delegate void _InwControlEvents_OnSecurityErrorEventHandler(object sender, _InwControlEvents_OnSecurityErrorEvent e);

	#endregion

}
