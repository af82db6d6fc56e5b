// Stand-in for the GLSharp library: a camera that orbits a centre point.
using System;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace GLSharp
{
    /// <summary>
    /// Kind of projection a camera applies.
    /// </summary>
    public enum ProjectionMode
    {
        Perspective
    }

    /// <summary>
    /// A camera at position, looking at center, with up as its up direction.
    /// </summary>
    public class Camera
    {
        #region メンバ変数宣言

        public float[] position;
        public float[] center;
        public float[] up;

        public ProjectionMode ProjectionMode;
        public double fovy;
        public double aspect;
        public double zNear;
        public double zFar;

        #endregion

        #region メソッド

        public Camera(float eyeX, float eyeY, float eyeZ, float centerX, float centerY, float centerZ,
            float upX, float upY, float upZ)
        {
            position = new float[] { eyeX, eyeY, eyeZ };
            center = new float[] { centerX, centerY, centerZ };
            up = new float[] { upX, upY, upZ };
        }

        public void SetAspect(Size size)
        {
            aspect = (double)size.Width / size.Height;
        }

        /// <summary>
        /// Multiplies the current matrix by the perspective projection.
        /// </summary>
        public void ApplyProjection()
        {
            Matrix4d projection = Matrix4d.CreatePerspectiveFieldOfView(MathHelper.DegreesToRadians(fovy), aspect, zNear, zFar);
            GL.MultMatrix(ref projection);
        }

        /// <summary>
        /// Multiplies the current matrix by the view from position to center.
        /// </summary>
        public void ApplyView()
        {
            Matrix4d view = Matrix4d.LookAt(ToVector(position), ToVector(center), ToVector(up));
            GL.MultMatrix(ref view);
        }

        /// <summary>
        /// Orbits the eye around center about the up direction.
        /// </summary>
        public void RotateH(float degree)
        {
            Orbit(ToVector(up), degree);
        }

        /// <summary>
        /// Orbits the eye around center about the side direction, turning up with it.
        /// </summary>
        public void RotateV(float degree)
        {
            Vector3d side = Vector3d.Cross(ToVector(center) - ToVector(position), ToVector(up));
            Orbit(side, degree);
        }

        /// <summary>
        /// Divides the eye's distance to center by factor.
        /// </summary>
        public void Zoom(float factor)
        {
            Vector3d eye = ToVector(center) + (ToVector(position) - ToVector(center)) / factor;
            Store(eye, position);
        }

        void Orbit(Vector3d axis, float degree)
        {
            Matrix4d rotation = Matrix4d.CreateFromAxisAngle(axis.Normalized(), MathHelper.DegreesToRadians(degree));
            Vector3d eye = Vector3d.TransformVector(ToVector(position) - ToVector(center), rotation);
            Store(ToVector(center) + eye, position);
            Store(Vector3d.TransformVector(ToVector(up), rotation), up);
        }

        static Vector3d ToVector(float[] v)
        {
            return new Vector3d(v[0], v[1], v[2]);
        }

        static void Store(Vector3d v, float[] to)
        {
            to[0] = (float)v.X;
            to[1] = (float)v.Y;
            to[2] = (float)v.Z;
        }

        #endregion
    }
}
