// Stand-in for the GLSharp library: lights and materials.
using System.Drawing;
using OpenTK.Graphics.OpenGL;

namespace GLSharp
{
    /// <summary>
    /// Kind of light.
    /// </summary>
    public enum LightType
    {
        DirectionalInfinite
    }

    /// <summary>
    /// A GL light, placed when it is made.
    /// </summary>
    public class Light
    {
        /// <summary>
        /// Sets the light's direction (x, y, z, 0) under the current modelview matrix, and its spot
        /// direction.
        /// </summary>
        public Light(LightName name, LightType type, float x, float y, float z,
            float spotX, float spotY, float spotZ)
        {
            GL.Light(name, LightParameter.Position, new float[] { x, y, z, 0.0f });
            GL.Light(name, LightParameter.SpotDirection, new float[] { spotX, spotY, spotZ });
        }
    }

    /// <summary>
    /// An ambient and diffuse material colour.
    /// </summary>
    public class Material
    {
        #region メンバ変数宣言

        readonly float[] color;

        #endregion

        #region メソッド

        public Material(string name, Color color, float alpha)
            : this(name, color.R / 255.0f, color.G / 255.0f, color.B / 255.0f, alpha)
        {
        }

        public Material(string name, float r, float g, float b, float a)
        {
            color = new float[] { r, g, b, a };
        }

        /// <summary>
        /// Makes this the front and back material and the current colour.
        /// </summary>
        public void Apply()
        {
            GL.Material(MaterialFace.FrontAndBack, MaterialParameter.AmbientAndDiffuse, color);
            GL.Color4(color);
        }

        #endregion
    }
}
