using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;

namespace Autodesk.Pelvotor.ARX
{
    /// <summary>
    /// The start of the part: AutoCAD runs Initialize when it loads the assembly and Terminate when
    /// it unloads it.
    /// </summary>
    public class NavigatorApp : IExtensionApplication
    {
        // The viewer's resource object, which NavigatorFrame asks for its texts and temporary files.
        internal static InwUResource m_nw_resource;

        private PaletteSet m_palette;
        private NavigatorFrame m_frame;

        public void Initialize()
        {
            m_nw_resource = (InwUResource)new nwUtilityObjectClass().ObjectFactory(nwEUtilObjType.eUtilObjType_nwUResource, null, null);

            m_frame = new NavigatorFrame();
            m_palette = new PaletteSet("Navigator");
            m_palette.Add("Navigator", m_frame);
            m_palette.Dock = DockSides.Left;
            m_palette.Visible = true;
        }

        public void Terminate()
        {
            m_frame.Dispose();
        }
    }
}
