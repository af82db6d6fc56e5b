// Stand-in for the GLSharp library: a Windows Forms control that renders a Scene through an
// OpenTK GraphicsContext made on the control's own X11 window (Mono on X11).
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using OpenTK.Graphics;
using OpenTK.Platform;

namespace GLSharp
{
    /// <summary>
    /// The OpenGL context of a GLSControl.
    /// </summary>
    public class RenderingContext
    {
        #region メンバ変数宣言

        readonly GraphicsContext context;
        readonly IWindowInfo window;
        string[] extensions;

        #endregion

        #region メソッド

        internal RenderingContext(GraphicsMode mode, IWindowInfo window)
        {
            this.window = window;
            context = new GraphicsContext(mode, window);
            context.MakeCurrent(window);
            context.LoadAll();
        }

        /// <summary>
        /// The drawable the context renders to.
        /// </summary>
        public IntPtr HDC
        {
            // In this stub HDC gives the control's X11 window handle (the drawable the context was
            // made on), not a Windows device context as the name suggests.
            get { return window.Handle; }
        }

        public void MakeCurrent()
        {
            context.MakeCurrent(window);
        }

        /// <summary>
        /// Whether the GL extension string names the extension.
        /// </summary>
        public bool SupportsExtension(string name)
        {
            if (extensions == null)
                extensions = OpenTK.Graphics.OpenGL.GL.GetString(OpenTK.Graphics.OpenGL.StringName.Extensions).Split(' ');
            return Array.IndexOf(extensions, name) >= 0;
        }

        internal void Update()
        {
            context.Update(window);
        }

        internal void SwapBuffers()
        {
            context.SwapBuffers();
        }

        internal void Dispose()
        {
            context.Dispose();
        }

        #endregion
    }

    /// <summary>
    /// A control that shows a Scene.
    /// </summary>
    public class GLSControl : UserControl
    {
        #region メンバ変数宣言

        RenderingContext context;
        Scene scene;

        #endregion

        #region メソッド

        public GLSControl()
        {
            SetStyle(ControlStyles.Opaque | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PixelFormat PixelFormat { get; } = new PixelFormat();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PixelFormatAttribute PixelFormatAttribute { get; } = new PixelFormatAttribute();

        /// <summary>
        /// The scene shown. Setting it hands this control and its context to the scene.
        /// </summary>
        public Scene RenderingScene
        {
            get { return scene; }
            set
            {
                RemoveScene();
                if (context == null)
                    CreateContext();
                scene = value;
                if (scene != null)
                {
                    context.MakeCurrent();
                    scene.SetToRenderingControl(this, context);
                    Invalidate();
                }
            }
        }

        void CreateContext()
        {
            Type xplat = Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms");
            Func<string, object> field = name => xplat.GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            IWindowInfo window = Utilities.CreateX11WindowInfo((IntPtr)field("DisplayHandle"), (int)field("ScreenNo"),
                Handle, (IntPtr)field("RootWindow"), IntPtr.Zero);
            GraphicsMode mode = new GraphicsMode(new ColorFormat(PixelFormat.ColorBits), PixelFormat.DepthBits,
                PixelFormat.StencilBits, PixelFormatAttribute.Samples, new ColorFormat(PixelFormat.AccumBits),
                PixelFormat.DoubleBuffer ? 2 : 1);
            context = new RenderingContext(mode, window);
        }

        void RemoveScene()
        {
            if (scene == null)
                return;
            context.MakeCurrent();
            scene.RemoveFromRenderingControl();
            scene = null;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            RemoveScene();
            if (context != null)
                context.Dispose();
            context = null;
            base.OnHandleDestroyed(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (scene == null)
                return;
            context.MakeCurrent();
            scene.Render();
            context.SwapBuffers();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            if (context == null)
                return;
            context.Update();
            if (scene != null)
            {
                context.MakeCurrent();
                scene.OnClientSizeChanged();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (scene != null)
                scene.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (scene != null)
                scene.OnMouseMove(e);
        }

        #endregion
    }
}
