/*
 * Loads the toolbar icons from PNG files embedded in this assembly, with one property per icon.
 * Each property passes its own name to Load through CallerMemberName, so a property's name must
 * match its resource file name exactly.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Autodesk.Pelvotor.ARX
{
    /// <summary>
    /// The toolbar icons, embedded from Resources/Icon_*.png and loaded by name.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The compiler fills name from the calling property, so Icon_Zoom reads the resource
        /// Autodesk.Pelvotor.ARX.Resources.Icon_Zoom.png.
        /// </summary>
        private static Image Load([CallerMemberName] string name = null)
        {
            return Image.FromStream(typeof(Resources).Assembly.GetManifestResourceStream("Autodesk.Pelvotor.ARX.Resources." + name + ".png"));
        }

        /// <summary>
        /// Each read of a property opens the stream and decodes a new Image, because nothing is
        /// cached.
        /// </summary>
        internal static Image Icon_Sync => Load();
        internal static Image Icon_SetACADVP => Load();
        internal static Image Icon_GetACADVP => Load();
        internal static Image Icon_Walk => Load();
        internal static Image Icon_LookAround => Load();
        internal static Image Icon_Zoom => Load();
        internal static Image Icon_ZoomBox => Load();
        internal static Image Icon_Pan => Load();
        internal static Image Icon_Orbit => Load();
        internal static Image Icon_Examine => Load();
        internal static Image Icon_Fly => Load();
        internal static Image Icon_Turntable => Load();
        internal static Image Icon_ViewAll => Load();
        internal static Image Icon_Orthographic => Load();
        internal static Image Icon_Perspective => Load();
        internal static Image Icon_Help => Load();
    }
}
