// Stand-in for the GLSharp library: frame timing and the animation loop.
using System.Diagnostics;
using System.Windows.Forms;

namespace GLSharp
{
    /// <summary>
    /// Times the frames a scene draws.
    /// </summary>
    public abstract class FrameController
    {
        #region メンバ変数宣言

        internal Scene Scene;
        protected readonly Stopwatch Watch = Stopwatch.StartNew();
        double sampleStart;
        int sampleFrames;

        #endregion

        #region メソッド

        /// <summary>
        /// Frames a second, measured over the frames drawn.
        /// </summary>
        public double RealFps { get; private set; }

        /// <summary>
        /// Starts the clock again from zero.
        /// </summary>
        protected void Restart()
        {
            Watch.Restart();
            sampleStart = 0;
            sampleFrames = 0;
        }

        internal void CountFrame()
        {
            double now = Watch.Elapsed.TotalMilliseconds;
            sampleFrames++;
            if (now - sampleStart >= 250)
            {
                RealFps = sampleFrames * 1000.0 / (now - sampleStart);
                sampleStart = now;
                sampleFrames = 0;
            }
        }

        #endregion
    }

    /// <summary>
    /// Draws a frame each time the control is invalidated.
    /// </summary>
    public class ImmediateFrameController : FrameController
    {
    }

    /// <summary>
    /// Redraws the control about Fps times a second while its loop runs.
    /// </summary>
    public class FpsController : FrameController
    {
        #region メンバ変数宣言

        readonly Timer timer = new Timer();

        #endregion

        #region メソッド

        public FpsController()
        {
            Watch.Reset();
            timer.Tick += (sender, e) => Scene.RenderingControl.Invalidate();
        }

        /// <summary>
        /// Frames a second wanted.
        /// </summary>
        public double Fps { get; set; }

        public bool AnimationLoopRunning
        {
            get { return timer.Enabled; }
        }

        /// <summary>
        /// Starts the loop on the UI thread.
        /// </summary>
        public void StartAsync()
        {
            timer.Interval = (int)(1000 / Fps);
            Restart();
            timer.Start();
        }

        public void StopAsync()
        {
            timer.Stop();
            Watch.Stop();
        }

        #endregion
    }
}
