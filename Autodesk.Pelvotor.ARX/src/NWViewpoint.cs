using System;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx;

namespace Autodesk.Pelvotor.ARX
{
    /// <summary>
    /// One camera, carried between the viewer and an AutoCAD drawing: the eye point, the unit
    /// direction the camera looks in, and the projection.
    /// </summary>
    internal class NWViewpoint
    {
        private double m_eye_x, m_eye_y, m_eye_z;
        private double m_dir_x, m_dir_y, m_dir_z;
        private nwEProjection m_projection;

        /// <summary>
        /// Reads the viewer's current camera.
        /// </summary>
        public NWViewpoint(ref AxnwControlSDI control)
        {
            InwNvCamera camera = control.CtlState.CurrentView.ViewPoint.Camera;
            InwLPos3f eye = camera.Position;
            InwLUnitVec3f dir = camera.ViewDirection;
            m_eye_x = eye.X;
            m_eye_y = eye.Y;
            m_eye_z = eye.Z;
            m_dir_x = dir.X;
            m_dir_y = dir.Y;
            m_dir_z = dir.Z;
            m_projection = camera.Projection;
        }

        /// <summary>
        /// Reads the drawing's current view. AutoCAD's view direction points from the target back
        /// to the eye, so the eye is the target plus that vector and the camera looks along its
        /// opposite.
        /// </summary>
        public NWViewpoint(ref Document doc)
        {
            ViewTableRecord view = doc.Editor.GetCurrentView();
            Vector3d to_eye = view.ViewDirection;
            double length = Length(to_eye);
            m_eye_x = view.Target.X + to_eye.X;
            m_eye_y = view.Target.Y + to_eye.Y;
            m_eye_z = view.Target.Z + to_eye.Z;
            m_dir_x = -to_eye.X / length;
            m_dir_y = -to_eye.Y / length;
            m_dir_z = -to_eye.Z / length;
            m_projection = view.PerspectiveEnabled ? nwEProjection.eProjection_PERSPECTIVE : nwEProjection.eProjection_ORTHOGRAPHIC;
        }

        /// <summary>
        /// Applies the camera to the viewer, with position and direction made by the viewer's own
        /// object factory.
        /// </summary>
        public void SetToControl(ref AxnwControlSDI control)
        {
            InwOpState state = control.CtlState;
            InwNvCamera camera = state.CurrentView.ViewPoint.Camera;
            InwLPos3f eye = (InwLPos3f)state.ObjectFactory(nwEObjectType.eObjectType_nwLPos3f, null, null);
            eye.SetValue(m_eye_x, m_eye_y, m_eye_z);
            InwLUnitVec3f dir = (InwLUnitVec3f)state.ObjectFactory(nwEObjectType.eObjectType_nwLUnitVec3f, null, null);
            dir.SetValue(m_dir_x, m_dir_y, m_dir_z);
            camera.Position = eye;
            camera.ViewDirection = dir;
            camera.Projection = m_projection;
        }

        /// <summary>
        /// Applies the camera to the drawing's current view, keeping the view's distance from the
        /// eye to the target.
        /// </summary>
        public void SetToACAD(ref Document doc)
        {
            ViewTableRecord view = doc.Editor.GetCurrentView();
            double length = Length(view.ViewDirection);
            view.ViewDirection = new Vector3d(-m_dir_x * length, -m_dir_y * length, -m_dir_z * length);
            view.Target = new Point3d(m_eye_x + m_dir_x * length, m_eye_y + m_dir_y * length, m_eye_z + m_dir_z * length);
            view.PerspectiveEnabled = m_projection == nwEProjection.eProjection_PERSPECTIVE;
            doc.Editor.SetCurrentView(view);
        }

        private static double Length(Vector3d vector)
        {
            return Math.Sqrt(vector.X * vector.X + vector.Y * vector.Y + vector.Z * vector.Z);
        }
    }
}
