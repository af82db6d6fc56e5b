// Stand-in for the GLSharp library: the scene a GLSControl renders.
using System;
using System.Windows.Forms;
using OpenTK.Graphics.OpenGL;

namespace GLSharp
{
    /// <summary>
    /// What a GLSControl draws; the control calls it with its context current.
    /// </summary>
    public abstract class Scene
    {
        #region メンバ変数宣言

        FrameController frameController;

        #endregion

        #region メソッド

        protected Scene(FrameController frameController)
        {
            FrameController = frameController;
        }

        /// <summary>
        /// Times the frames of this scene.
        /// </summary>
        public FrameController FrameController
        {
            get { return frameController; }
            set
            {
                frameController = value;
                frameController.Scene = this;
            }
        }

        public RenderingContext Context { get; private set; }

        public GLSControl RenderingControl { get; private set; }

        internal void SetToRenderingControl(GLSControl control, RenderingContext context)
        {
            RenderingControl = control;
            Context = context;
            OnSetToRenderingControl(EventArgs.Empty);
        }

        internal void RemoveFromRenderingControl()
        {
            OnPreRemovedFromRenderingControl(EventArgs.Empty);
        }

        internal void Render()
        {
            frameController.CountFrame();
            RenderScene();
        }

        protected virtual void OnSetToRenderingControl(EventArgs e)
        {
        }

        protected virtual void OnPreRemovedFromRenderingControl(EventArgs e)
        {
        }

        protected abstract void RenderScene();

        public virtual void OnClientSizeChanged()
        {
        }

        public virtual void OnMouseDown(MouseEventArgs e)
        {
        }

        public virtual void OnMouseMove(MouseEventArgs e)
        {
        }

        #endregion
    }

    /// <summary>
    /// Rendering parameters that hold nothing.
    /// </summary>
    public class EmptyRenderingParams
    {
    }

    /// <summary>
    /// A GL error raised while rendering.
    /// </summary>
    public class GLException : Exception
    {
        public GLException(ErrorCode error)
            : base("OpenGL error: " + error)
        {
        }
    }
}
