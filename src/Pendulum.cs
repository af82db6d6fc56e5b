/*
 * Simulates and draws one planar pendulum. set fixes the pivot, length and starting angle. step or
 * Simpstep then advances the angle and angular velocity by one fixed time step, using a Gill-type
 * fourth-order Runge–Kutta scheme. draw renders the string and bob with OpenGL, using one of three
 * sphere display lists owned by the scene passed to set, so set must run before the first draw.
 * The bob swings in the x–y plane at the pivot's z, and length never changes because its
 * derivative is zero.
 */
using System;
using System.Windows.Forms;
using GLSharp;
using OpenTK.Graphics.OpenGL;
using System.Drawing;

namespace WindowsFormsApplication1
{
    public class Pendulum
    {
        #region 定数スクリプト

        /// <summary>
        /// Square root of two, used by the Gill coefficients in both integrators.
        /// </summary>
        const double RO2 = 1.414213562373;
        const double G = 9.80665;
        /// <summary>
        /// Seconds advanced by each step or Simpstep call; the scene makes MoveSpeed calls per
        /// frame, so 33 calls move simulated time 0.033 s.
        /// </summary>
        const double DT = 0.001;

        #endregion
        
        #region メンバ変数宣言

        private PendulumScene ps;
        /// <summary>
        /// Pivot position in scene units; the string hangs from this point.
        /// </summary>
        private double x,y,z;
        private double length;
        private double theta, velocity;
        private double theta0;
        #endregion

        #region メソッド


        /// <summary>
        /// パラメータを設定する。
        /// </summary>
        public void set(PendulumScene ParentScene, double x0, double y0, double z0,
                double len, double the, double vel)
        {
            ps = ParentScene;

            x = x0; y = y0; z = z0;
            length = len;
            // The angle comes in degrees and is stored in radians, e.g. 30 becomes about 0.5236;
            // velocity is stored as given, in radians per second, since FuncTheta returns it as
            // dθ/dt.
            theta = the / 180.0 * Math.PI;
            theta0 = theta;
            velocity = vel;
        }

        /// <summary>
        /// 描画するメソッド。
        /// </summary>
        public void draw(int QualityOfSphere, Color SphereColor, bool IsRenderString, Color StringColor)
        {
            GL.PushMatrix();
            if (IsRenderString)
            {
                // Lighting is off so the line shows the flat string color.
                GL.Disable(EnableCap.Lighting);
                GL.Begin(BeginMode.Lines);
                // Color bytes 0..255 are scaled to the 0..1 range OpenGL expects.
                GL.Color3(StringColor.R / 255.0f, StringColor.G / 255.0f, StringColor.B / 255.0f);
                GL.Vertex3(x, y, z);
                // Bob position relative to the pivot: with theta 30° and length 1 it lies 0.5 to
                // the right and about 0.866 below.
                GL.Vertex3(x + length * Math.Sin(theta), y - length * Math.Cos(theta), z);
                GL.End();
            }


            // PopMatrix undoes this translation, so bobs drawn one after another don't accumulate
            // offsets.
            GL.Translate(x + length * Math.Sin(theta), y - length * Math.Cos(theta), z);
            GL.Color3(SphereColor.R / 255.0f, SphereColor.G / 255.0f, SphereColor.B / 255.0f);
            GL.Enable(EnableCap.Lighting);
            // Quality 3 selects the finest sphere list, 2 the middle one, and any other value the
            // coarsest.
            if (QualityOfSphere == 3)
                ps.HighdrawSphere.CallList();
            else if (QualityOfSphere == 2)
                ps.MiddledrawSphere.CallList();
            else
                ps.LowdrawSphere.CallList();
            GL.Disable(EnableCap.Lighting);
            GL.PopMatrix();
        }


        public void step(int FrameCounter)
        {
            // t is only passed through; no derivative function reads it, so the result doesn't
            // depend on FrameCounter.
            double t = DT * FrameCounter;
            RungeKutta4th(t, DT, ref theta, ref velocity, length);
        }

        public void Simpstep(int FrameCounter)
        {
            double t = DT * FrameCounter;
            RungeKutta4thSimp(t, DT, ref theta, ref velocity, length);
        }
        


        /// <summary>
        /// One Runge–Kutta–Gill step on the state (theta, velocity, length), with exact gravity
        /// through FuncVelocity. Each k array holds dt times the three derivatives at one
        /// intermediate state. Only theta and velocity are written back.
        /// </summary>
        private void RungeKutta4th(double t, double dt, ref double theta, ref double velocity, double len)
        {
            double[] k1 = { dt * FuncTheta(t, theta, velocity, len), dt * FuncVelocity(t, theta, velocity, len), dt * FuncLength(t, theta, velocity, len) };
            // k2 is evaluated at the midpoint reached with half of k1.
            double[] k2 = { dt * FuncTheta(t + dt / 2, theta + k1[0] / 2, velocity + k1[1] / 2, len + k1[2] / 2), dt * FuncVelocity(t + dt / 2, theta + k1[0] / 2, velocity + k1[1] / 2, len + k1[2] / 2), dt * FuncLength(t + dt / 2, theta + k1[0] / 2, velocity + k1[1] / 2, len + k1[2] / 2) };
            // k3 blends (√2−1)/2 ≈ 0.207 of k1 with (2−√2)/2 ≈ 0.293 of k2.
            double[] k3 = { dt * FuncTheta(t + dt / 2, theta + k1[0] * (RO2 - 1) / 2 + k2[0] * (2 - RO2) / 2, velocity + k1[1] * (RO2 - 1) / 2 + k2[1] * (2 - RO2) / 2, len + k1[2] * (RO2 - 1) / 2 + k2[2] * (2 - RO2) / 2), dt * FuncVelocity(t + dt / 2, theta + k1[0] * (RO2 - 1) / 2 + k2[0] * (2 - RO2) / 2, velocity + k1[1] * (RO2 - 1) / 2 + k2[1] * (2 - RO2) / 2, len + k1[2] * (RO2 - 1) / 2 + k2[2] * (2 - RO2) / 2), dt * FuncLength(t + dt / 2, theta + k1[0] * (RO2 - 1) / 2 + k2[0] * (2 - RO2) / 2, velocity + k1[1] * (RO2 - 1) / 2 + k2[1] * (2 - RO2) / 2, len + k1[2] * (RO2 - 1) / 2 + k2[2] * (2 - RO2) / 2) };
            // k4 blends −√2/2 ≈ −0.707 of k2 with 1+√2/2 ≈ 1.707 of k3.
            double[] k4 = { dt * FuncTheta(t + dt / 2, theta - k2[0] * RO2 / 2 + k3[0] * (2 + RO2) / 2, velocity - k2[1] * RO2 / 2 + k3[1] * (2 + RO2) / 2, length - k2[2] * RO2 / 2 + k3[2] * (2 + RO2) / 2), dt * FuncVelocity(t + dt / 2, theta - k2[0] * RO2 / 2 + k3[0] * (2 + RO2) / 2, velocity - k2[1] * RO2 / 2 + k3[1] * (2 + RO2) / 2, length - k2[2] * RO2 / 2 + k3[2] * (2 + RO2) / 2), dt * FuncLength(t + dt / 2, theta - k2[0] * RO2 / 2 + k3[0] * (2 + RO2) / 2, velocity - k2[1] * RO2 / 2 + k3[1] * (2 + RO2) / 2, length - k2[2] * RO2 / 2 + k3[2] * (2 + RO2) / 2) };

            // The weights 1, 2−√2, 2+√2 and 1 sum to 6, hence the division by 6.
            theta = theta + (k1[0] + k2[0] * (2 - RO2) + k3[0] * (2 + RO2) + k4[0]) / 6;
            velocity = velocity + (k1[1] + k2[1] * (2 - RO2) + k3[1] * (2 + RO2) + k4[1]) / 6;
        }
        /// <summary>
        /// Same scheme as RungeKutta4th, but the acceleration comes from FuncVelocitySimp, so the
        /// restoring force is linear in the angle.
        /// </summary>
        private void RungeKutta4thSimp(double t, double dt, ref double theta, ref double velocity, double len)
        {
            double[] k1 = { dt * FuncTheta(t, theta, velocity, len), dt * FuncVelocitySimp(t, theta, velocity, len), dt * FuncLength(t, theta, velocity, len) };
            double[] k2 = { dt * FuncTheta(t + dt / 2, theta + k1[0] / 2, velocity + k1[1] / 2, len + k1[2] / 2), dt * FuncVelocitySimp(t + dt / 2, theta + k1[0] / 2, velocity + k1[1] / 2, len + k1[2] / 2), dt * FuncLength(t + dt / 2, theta + k1[0] / 2, velocity + k1[1] / 2, len + k1[2] / 2) };
            double[] k3 = { dt * FuncTheta(t + dt / 2, theta + k1[0] * (RO2 - 1) / 2 + k2[0] * (2 - RO2) / 2, velocity + k1[1] * (RO2 - 1) / 2 + k2[1] * (2 - RO2) / 2, len + k1[2] * (RO2 - 1) / 2 + k2[2] * (2 - RO2) / 2), dt * FuncVelocitySimp(t + dt / 2, theta + k1[0] * (RO2 - 1) / 2 + k2[0] * (2 - RO2) / 2, velocity + k1[1] * (RO2 - 1) / 2 + k2[1] * (2 - RO2) / 2, len + k1[2] * (RO2 - 1) / 2 + k2[2] * (2 - RO2) / 2), dt * FuncLength(t + dt / 2, theta + k1[0] * (RO2 - 1) / 2 + k2[0] * (2 - RO2) / 2, velocity + k1[1] * (RO2 - 1) / 2 + k2[1] * (2 - RO2) / 2, len + k1[2] * (RO2 - 1) / 2 + k2[2] * (2 - RO2) / 2) };
            double[] k4 = { dt * FuncTheta(t + dt / 2, theta - k2[0] * RO2 / 2 + k3[0] * (2 + RO2) / 2, velocity - k2[1] * RO2 / 2 + k3[1] * (2 + RO2) / 2, length - k2[2] * RO2 / 2 + k3[2] * (2 + RO2) / 2), dt * FuncVelocitySimp(t + dt / 2, theta - k2[0] * RO2 / 2 + k3[0] * (2 + RO2) / 2, velocity - k2[1] * RO2 / 2 + k3[1] * (2 + RO2) / 2, length - k2[2] * RO2 / 2 + k3[2] * (2 + RO2) / 2), dt * FuncLength(t + dt / 2, theta - k2[0] * RO2 / 2 + k3[0] * (2 + RO2) / 2, velocity - k2[1] * RO2 / 2 + k3[1] * (2 + RO2) / 2, length - k2[2] * RO2 / 2 + k3[2] * (2 + RO2) / 2) };

            theta = theta + (k1[0] + k2[0] * (2 - RO2) + k3[0] * (2 + RO2) + k4[0]) / 6;
            velocity = velocity + (k1[1] + k2[1] * (2 - RO2) + k3[1] * (2 + RO2) + k4[1]) / 6;
        }

        /// <summary>
        /// thetaの時間微分
        /// </summary>
        private double FuncTheta(double t, double theta, double velocity, double length)
        {
            return velocity;
        }
        /// <summary>
        /// Velocityの時間微分
        /// </summary>
        private double FuncVelocity(double t, double theta, double velocity, double length)
        {
            // Angular acceleration of a simple pendulum, −(g/L)·sin θ; at 30° with L = 18 it is
            // about −0.272 rad/s².
            return -(G / length) * Math.Sin(theta);
        }
        /// <summary>
        /// length微分
        /// </summary>
        private double FuncLength(double t, double theta, double velocity, double length)
        {
            // Returning zero keeps the length fixed through all four stages.
            return 0;
        }

        // 近似値線形化応力

        private double FuncVelocitySimp(double t, double theta, double velocity, double length)
        {
            // Small-angle form that replaces sin θ with θ; at 30° (0.5236 rad) it gives about 4.7%
            // more restoring force than the exact form, and the gap grows with amplitude.
            return -(G / length) * theta;
        }
        #endregion

    }
}
