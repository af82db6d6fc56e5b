/*
 * Hosts a pendulum-wave demo. When attached to the rendering control, it sets up OpenGL state, the
 * camera, a light, a text font, three sphere display lists of different detail, and a pool of 21
 * pendulums. It then places NumOfPendulum of them, with lengths that give 70, 71, … full swings in
 * 600 seconds. Each RenderScene call advances every active pendulum MoveSpeed fixed steps while
 * the animation loop runs, then draws them, checks for GL errors and optionally prints the frame
 * rate. Public option fields are read on every frame, and mouse drags and the LookAt methods move
 * the camera.
 */
using System;
using GLSharp;
using OpenTK.Graphics.OpenGL;
using System.Windows.Forms;
using System.Drawing;
using WindowsFormsApplication1;

namespace WindowsFormsApplication1
{
    public class PendulumScene : Scene
    {
        #region 定数宣言

        const double G = 9.80665;
        /// <summary>
        /// Distance from the origin for the start camera and for every LookAt view.
        /// </summary>
        const float InitCameraPosition = 40.0f;

        #endregion

        #region メンバ変数宣言

        Camera cam;
        Light light0;
        Material textMat = new Material("text", Color.White, 1.0f);

        float[] clearColor = { 0.1f, 0.2f, 0.3f, 0.0f };

        EmptyRenderingParams renderingParams;
        BitmapGlyphDictionary glyphDict;
        BitmapGlyphFont textFont;

        /// <summary>
        /// Paces frames and reports the measured rate; it replaces the base frame controller in the
        /// constructor.
        /// </summary>
        public FpsController fpsController;

        float[] spherePos;

        /// <summary>
        /// Count of active pendulums; it must not exceed 21, the size of the pool allocated in
        /// OnSetToRenderingControl, or indexing fails.
        /// </summary>
        public int NumOfPendulum = 15;
        
        /// <summary>
        /// Compiled once and shared by all pendulums through their draw method.
        /// </summary>
        public DisplayList HighdrawSphere;
        public DisplayList MiddledrawSphere;
        public DisplayList LowdrawSphere;

        Material material;

        Pendulum[] pdlms;
        /// <summary>
        /// Start angle in degrees for every pendulum, applied on the next SetPendulumWavePosition.
        /// </summary>
        public double theta0 = 30;

        /// <summary>
        /// Integration steps per rendered frame; with DT 0.001 s, 33 steps move simulated time
        /// about 1.98 s per real second at 60 fps.
        /// </summary>
        public int MoveSpeed = 33;
        /// <summary>
        /// 3 selects the 20-slice sphere, 2 the 10-slice one, and anything else the 4-slice one.
        /// </summary>
        public int QualityOfWeight = 3;
        public bool IsMonoColorWeight = true;
        public Color ColorOfWeight = Color.Yellow;
        public bool IsRenderString = true;
        public Color ColorOfString = Color.White;
        public Color ColorOfBack = Color.DarkBlue;

        int FrameCounter = 0;
        /// <summary>
        /// True switches every pendulum to the small-angle integrator.
        /// </summary>
        public bool IsUsingApproxTheta = false;


        public bool IsIndicateFPS = false;
        /// <summary>
        /// Frames rendered since the displayed FPS was last sampled.
        /// </summary>
        int frameCount = 0;
        float fps;


        #endregion
        #region メソッド宣言
        /// <summary>
        /// Mouse position from the previous event, used to compute drag deltas.
        /// </summary>
        Point lastPos = new Point();
        #endregion

        #region メソッド
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PendulumScene()
            : base(new ImmediateFrameController())
        {
            // Replaces the immediate controller given to the base constructor with one paced at 60
            // frames per second.
            fpsController = new FpsController();
            fpsController.Fps = 60;
            FrameController = this.fpsController;
        }

        /// <summary>
        /// 描画開始時に呼ばれるメソッド。
        /// </summary>
        protected override void OnSetToRenderingControl(EventArgs e)
        {
            // The context must be current before any GL call that follows.
            Context.MakeCurrent();
            renderingParams = new EmptyRenderingParams();

            // カメラの設定
            cam = new Camera(0.0f, 0.0f, InitCameraPosition,	// 視点
                0.0f, 0.0f, 0.0f,										// 着目点
                0.0f, 1.0f, 0.0f);										// up ベクトル
            
            // ライトの設定
            light0 = new Light(LightName.Light0, LightType.DirectionalInfinite,
                0.0f, 0.0f, 7.0f,		// 位置を含める座標、標準化されるので
                0.0f, 0.0f, 0.0f);

            glyphDict = new BitmapGlyphDictionary(Context.HDC);
            textFont = new BitmapGlyphFont(new Font(RenderingControl.Font.FontFamily, 12),
                AntiAliasFormat.High, Color.White);

            //
            // 背面色を指定して、背景を 全指定色 でクリアします。
            //
            GL.ClearColor(ColorOfBack.R / 255.0f, ColorOfBack.G / 255.0f, ColorOfBack.B / 255.0f, 0.0f);
            //
            // デプスバッファを初期化して、デプスバッファ比較[オン]にします。
            //
            GL.Enable(EnableCap.DepthTest);
            // Lequal also lets fragments at exactly the stored depth pass.
            GL.DepthFunc(DepthFunction.Lequal);

            GL.Hint(HintTarget.PerspectiveCorrectionHint, HintMode.Nicest);

            // Back faces are culled, while two-sided lighting is also enabled below.
            GL.Enable(EnableCap.CullFace);
            GL.CullFace(CullFaceMode.Back);
            GL.Enable(EnableCap.Blend);
            // Standard alpha blending: source alpha weights the new color and one minus it weights
            // the old.
            GL.BlendFunc(BlendingFactorSrc.SrcAlpha, BlendingFactorDest.OneMinusSrcAlpha);
            GL.LightModel(LightModelParameter.LightModelTwoSide, 1);

            // 投影の設定
            SetProjection();

            // Sphere
            QuadricObject qobj = new QuadricObject();
            qobj.DrawStyle = QuadricDrawStyle.QuadricFill;
            qobj.Normal = QuadricNormal.QuadricSmooth;
            // Radius 0.9 with 20 slices and 20 stacks; the middle and low lists use 10 and 4.
            Sphere sphere = new Sphere(qobj, 0.9, 20, 20);
            spherePos = new float[3];

            // Create the first display list.
            HighdrawSphere = new DisplayList("HighSphere.Draw");
            // Compile records the sphere's calls without running them, so its geometry is
            // generated once; the quadric is then deleted because the list keeps the recorded
            // calls.
            HighdrawSphere.NewList(ListMode.Compile);
            sphere.Draw();
            HighdrawSphere.EndList();
            qobj.Delete();


            // Sphere
            qobj = new QuadricObject();
            qobj.DrawStyle = QuadricDrawStyle.QuadricFill;
            qobj.Normal = QuadricNormal.QuadricSmooth;
            Sphere sphere1 = new Sphere(qobj, 0.9, 10, 10);
            spherePos = new float[3];

            // Create the first display list.
            MiddledrawSphere = new DisplayList("MiddleSphere.Draw");
            MiddledrawSphere.NewList(ListMode.Compile);
            sphere1.Draw();
            MiddledrawSphere.EndList();
            qobj.Delete();


            // Sphere
            qobj = new QuadricObject();
            qobj.DrawStyle = QuadricDrawStyle.QuadricFill;
            qobj.Normal = QuadricNormal.QuadricSmooth;
            Sphere sphere2 = new Sphere(qobj, 0.9, 4, 4);
            spherePos = new float[3];

            // Create the first display list.
            LowdrawSphere = new DisplayList("LowSphere.Draw");
            LowdrawSphere.NewList(ListMode.Compile);
            sphere2.Draw();
            LowdrawSphere.EndList();
            qobj.Delete();


            material = new Material("sample", 0.0f, 0.2f, 1.0f, 1.0f);

            // This fixed pool sets the upper bound for NumOfPendulum.
            pdlms = new Pendulum[21];


            for (int i = 0; i < pdlms.Length; i++)
            {
                pdlms[i] = new Pendulum();
            }
            SetPendulumWavePosition(NumOfPendulum);

        }

        /// <summary>
        /// Returns the camera to the +Z view and every active pendulum to theta0 with zero
        /// velocity.
        /// </summary>
        public void ResetScene()
        {
            LookAtZplus();
            SetPendulumWavePosition(NumOfPendulum);
        }

        public void SetPendulumWavePosition(int Num)
        {
            for (int i = 0; i < Num; i++)
            {
                // Pivots sit at y 10, spaced 2 units along z and centered on 0; for Num 15 they
                // run from z 14 to −14. Pendulum i gets the length for i+70 swings in 600 s, so
                // all of them realign after 600 simulated seconds.
                pdlms[i].set(this, 0, 10.0, (Num-1.0) - 2.0 * i, CycleToLength(600.0,(i+70)), theta0, 0.0);
            }
        }

        /// <summary>
        /// CycleからLengthを求める関数です。unit（cycle）
        /// </summary>
        private double CycleToLength(double cycle ,int n)
        {
            // From T = 2π√(L/g) with T = cycle/n, L = cycle²·g/(4π²n²). For cycle 600 this is
            // about 18.25 units at n 70 and about 12.67 at n 84.
            return cycle * cycle * G / (4 * Math.PI * Math.PI * n * n);
        }


        protected override void OnPreRemovedFromRenderingControl(EventArgs e)
        {
            // Frees the display lists and stops the loop when the scene leaves the control.
            HighdrawSphere.Dispose();
            MiddledrawSphere.Dispose();
            LowdrawSphere.Dispose();

            fpsController.StopAsync();
        }

        public void SetProjection()
        {
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadIdentity();
            GL.Viewport(0, 0, RenderingControl.ClientRectangle.Width, RenderingControl.ClientRectangle.Height);

            cam.ProjectionMode = ProjectionMode.Perspective;
            cam.fovy = 60.0;
            // Width over height of the client area; with the 60° vertical field and clip planes at
            // 0.1 and 400, this defines the perspective.
            cam.aspect = (double)RenderingControl.ClientRectangle.Width / RenderingControl.ClientRectangle.Height;
            cam.zFar = 400;
            cam.zNear = 0.1;
            cam.SetAspect(RenderingControl.ClientSize);
            cam.ApplyProjection();

        }



        /// <summary>
        /// 描画するメソッド。
        /// </summary>
        protected override void RenderScene()
        {
            // The background is set again every frame, so changes to ColorOfBack show without
            // reinitializing.
            GL.ClearColor(ColorOfBack.R / 255.0f, ColorOfBack.G / 255.0f, ColorOfBack.B / 255.0f, 0.0f);

            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadIdentity();
            cam.ApplyView();

            GL.Enable(EnableCap.Light0);   // glEnable(GL_LIGHT0);
            GL.Enable(EnableCap.Lighting); // glEnable(GL_LIGHTING);

            material.Apply();

            // With ColorMaterial on, each GL.Color3 in Pendulum.draw becomes the bob's diffuse
            // color.
            GL.Enable(EnableCap.ColorMaterial);
            GL.ColorMaterial(MaterialFace.FrontAndBack, ColorMaterialParameter.Diffuse);

            GL.PushMatrix();

            // 速度
            if (fpsController.AnimationLoopRunning)
            {
                // Physics advances only while the loop runs; a paused scene redraws the same
                // positions, for example after a camera drag.
                for (int j = 0; j < MoveSpeed; j++)
                {
                    for (int i = 0; i < NumOfPendulum; i++)
                    {
                        if (!IsUsingApproxTheta)
                            pdlms[i].step(FrameCounter);
                        else
                            pdlms[i].Simpstep(FrameCounter);
                    }
                }
            }

            // 描画部
            for (int i = 0; i < NumOfPendulum; i++)
            {
                if (IsMonoColorWeight == true)
                    pdlms[i].draw(this.QualityOfWeight, this.ColorOfWeight, this.IsRenderString, this.ColorOfString);
                else
                {
                    pdlms[i].draw(QualityOfWeight, CreateRainbowGrad(i, NumOfPendulum), IsRenderString, ColorOfString);
                }
            }


            GL.PopMatrix();
            GL.Disable(EnableCap.ColorMaterial);
            // Checked after the pendulums are drawn; any GL error ends the frame with an exception
            // before text is drawn.
            ErrorCode err = GL.GetError();
            if (err != 0)
                throw new GLException(err);

            GL.Disable(EnableCap.Texture2D);
            GL.Disable(EnableCap.Lighting);

            textMat.Apply();
            // The text starts 10 pixels from the left and 10 from the bottom of the window when
            // window_pos is available.
            if (Context.SupportsExtension("GL_ARB_window_pos"))
                GL.WindowPos2(10.0f, 10.0f);
            else
            {
                // Otherwise, identity matrices map raster position (−1, −1) to the lower-left
                // corner, and a zero-size Bitmap with null data only moves it by 10 and 60 pixels.
                // SetProjection then rebuilds the projection.
                GL.MatrixMode(MatrixMode.Projection);
                GL.LoadIdentity();
                GL.MatrixMode(MatrixMode.Modelview);
                GL.LoadIdentity();
                GL.RasterPos2(-1.0f, -1.0f);
                GL.Bitmap(0, 0, 0, 0, 10.0f, 60.0f, (byte[])null);
                SetProjection();
            }


            frameCount++;
            if (fpsController.AnimationLoopRunning)
            {
                // Refreshes the shown FPS every 16 frames; frameCount keeps counting while paused,
                // so the first frame after resuming samples at once.
                if (frameCount >= 16)
                {
                    fps = (float)fpsController.RealFps;
                    frameCount = 0;
                }
                if (IsIndicateFPS)
                {
                    glyphDict.DrawText("FPS " + fps.ToString("0.0"), textFont);
                }

            }

            // Blocks until every issued GL command has completed.
            GL.Finish();

        }

        /// <summary>
        /// Maps index num out of maxnum onto the band Red…Indigo, interpolating linearly between
        /// neighbors; num at or above maxnum gets Purple.
        /// </summary>
        private Color CreateRainbowGrad(int num, int maxnum)
        {
            int r = 0, g = 0, b = 0;
            if(num>=maxnum)
                return Color.Purple;
            Color[] color = new Color[6] { Color.Red, Color.Orange, Color.Yellow, Color.Green, Color.Blue, Color.Indigo };        //※Purpleは青と赤を足した感じ
            // Width of one color band: maxnum spread over 5 gaps. For maxnum 15, dnum is 3, and
            // num 4 gives cn 1.33 and x1 1, one third of the way from Orange to Yellow, so green
            // is (255·1 + 165·2)/3 = 195.
            double dnum = (double)maxnum / (color.Length-1);

            double x1 = num % dnum;
            // Because num < maxnum here, cn stays below 5, so cn + 1 stays inside the array.
            double cn = num / dnum;

            r = Grad(color[(int)cn].R, color[(int)cn + 1].R, x1, dnum);
            g = Grad(color[(int)cn].G, color[(int)cn + 1].G, x1, dnum);
            b = Grad(color[(int)cn].B, color[(int)cn + 1].B, x1, dnum);

            return Color.FromArgb(r, g, b);
        }
        private int Grad(int c1, int c2, double x1, double x2)
        {
            // Weighted average: x1 0 gives c1 and x1 equal to x2 gives c2; the cast truncates
            // toward zero.
            return (int)((c2 * x1 + c1 * (x2 - x1)) / x2);
        }

        public override void OnClientSizeChanged()
        {
            SetProjection();
        }

        public override void OnMouseDown(MouseEventArgs e)
        {
            lastPos = e.Location;
        }

        public override void OnMouseMove(MouseEventArgs e)
        {
            float dx, dy;
            dx = e.X - lastPos.X;
            // Screen Y grows downward, so dy is positive for an upward drag.
            dy = lastPos.Y - e.Y;
            switch (e.Button)
            {
                case System.Windows.Forms.MouseButtons.Left:
                    // 	左マウスボタンで移動しているならば、回転
                    if (dx != 0.0f) cam.RotateH(dx);
                    if (dy != 0.0f) cam.RotateV(dy);

                    RenderingControl.Invalidate();
                    break;
                case System.Windows.Forms.MouseButtons.Right:
                    // 	右マウスボタンで移動しているならば、ホイールと同様
                    cam.Zoom(1.0f + dy * 0.005f);
                    RenderingControl.Invalidate();
                    break;
            }

            // Updated after every move so each delta covers a single event.
            lastPos = e.Location;
        }

        public void LookAtXplus()
        {
            cam.position[0] = InitCameraPosition; cam.position[1] = 0.0f; cam.position[2] = 0.0f;	// 視点
            cam.center[0] = 0.0f; cam.center[1] = 0.0f; cam.center[2] = 0.0f;							// 着目点
            cam.up[0] = 0.0f; cam.up[1] = 1.0f; cam.up[2] = 0.0f;										// up ベクトル
        }

        public void LookAtXminus()
        {
            cam.position[0] = -InitCameraPosition; cam.position[1] = 0.0f; cam.position[2] = 0.0f;	// 視点
            cam.center[0] = 0.0f; cam.center[1] = 0.0f; cam.center[2] = 0.0f;							// 着目点
            cam.up[0] = 0.0f; cam.up[1] = 1.0f; cam.up[2] = 0.0f;										// up ベクトル
        }

        public void LookAtYplus()
        {
            cam.position[0] = 0.0f; cam.position[1] = InitCameraPosition; cam.position[2] = 0.0f;	// 視点
            cam.center[0] = 0.0f; cam.center[1] = 0.0f; cam.center[2] = 0.0f;							// 着目点
            // Looking along Y, the usual +Y up would be parallel to the view direction, so a Z
            // axis serves as up.
            cam.up[0] = 0.0f; cam.up[1] = 0.0f; cam.up[2] = -1.0f;									// up ベクトル
        }

        public void LookAtYminus()
        {
            cam.position[0] = 0.0f; cam.position[1] = -InitCameraPosition; cam.position[2] = 0.0f;	// 視点
            cam.center[0] = 0.0f; cam.center[1] = 0.0f; cam.center[2] = 0.0f;							// 着目点
            cam.up[0] = 0.0f; cam.up[1] = 0.0f; cam.up[2] = 1.0f;										// up ベクトル
        }

        public void LookAtZplus()
        {
            cam.position[0] = 0.0f; cam.position[1] = 0.0f; cam.position[2] = InitCameraPosition;	// 視点
            cam.center[0] = 0.0f; cam.center[1] = 0.0f; cam.center[2] = 0.0f;							// 着目点
            cam.up[0] = 0.0f; cam.up[1] = 1.0f; cam.up[2] = 0.0f;										// up ベクトル
        }

        public void LookAtZminus()
        {
            cam.position[0] = 0.0f; cam.position[1] = 0.0f; cam.position[2] = -InitCameraPosition;	// 視点
            cam.center[0] = 0.0f; cam.center[1] = 0.0f; cam.center[2] = 0.0f;							// 着目点
            cam.up[0] = 0.0f; cam.up[1] = 1.0f; cam.up[2] = 0.0f;										// up ベクトル
        }


        #endregion
    }
}
