namespace Autodesk.Pelvotor.ARX
{
    /// <summary>
    /// What the Navigator remembers for one AutoCAD drawing: the file last synced from it and the
    /// viewer's viewpoint when the drawing was last left. Both stay null until the first sync.
    /// </summary>
    internal class NavigatorDoc
    {
        public string m_nwc_filename;
        public NWViewpoint m_nwc_viewpoint;
    }
}
