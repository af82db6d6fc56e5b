// Stand-in for the GLSharp library: GLU quadrics, through Debian's libGLU.so.1.
using System;
using System.Runtime.InteropServices;

namespace GLSharp
{
    /// <summary>
    /// GLU draw style of a quadric.
    /// </summary>
    public enum QuadricDrawStyle
    {
        QuadricFill = 100012
    }

    /// <summary>
    /// GLU normals of a quadric.
    /// </summary>
    public enum QuadricNormal
    {
        QuadricSmooth = 100000
    }

    /// <summary>
    /// A GLU quadric object.
    /// </summary>
    public class QuadricObject
    {
        #region メンバ変数宣言

        const string Glu = "libGLU.so.1";
        internal readonly IntPtr Handle = gluNewQuadric();

        #endregion

        #region メソッド

        public QuadricDrawStyle DrawStyle
        {
            set { gluQuadricDrawStyle(Handle, value); }
        }

        public QuadricNormal Normal
        {
            set { gluQuadricNormals(Handle, value); }
        }

        public void Delete()
        {
            gluDeleteQuadric(Handle);
        }

        [DllImport(Glu)]
        static extern IntPtr gluNewQuadric();

        [DllImport(Glu)]
        static extern void gluQuadricDrawStyle(IntPtr quadric, QuadricDrawStyle style);

        [DllImport(Glu)]
        static extern void gluQuadricNormals(IntPtr quadric, QuadricNormal normal);

        [DllImport(Glu)]
        static extern void gluDeleteQuadric(IntPtr quadric);

        [DllImport(Glu)]
        internal static extern void gluSphere(IntPtr quadric, double radius, int slices, int stacks);

        #endregion
    }

    /// <summary>
    /// A sphere drawn with a quadric.
    /// </summary>
    public class Sphere
    {
        #region メンバ変数宣言

        readonly QuadricObject quadric;
        readonly double radius;
        readonly int slices, stacks;

        #endregion

        #region メソッド

        public Sphere(QuadricObject quadric, double radius, int slices, int stacks)
        {
            this.quadric = quadric;
            this.radius = radius;
            this.slices = slices;
            this.stacks = stacks;
        }

        public void Draw()
        {
            QuadricObject.gluSphere(quadric.Handle, radius, slices, stacks);
        }

        #endregion
    }
}
