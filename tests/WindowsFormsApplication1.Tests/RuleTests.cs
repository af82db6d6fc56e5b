/*
 * Checks the rules the jobs rest on, without clicking. These are a lone Pendulum stepped by hand
 * under either model, the return of every wave pendulum after a full cycle, the rainbow gradient
 * read through reflection, and a cancelled colour dialog. Time is counted as a number of steps,
 * each taken as DT seconds.
 */
using System;
using System.Drawing;
using System.Reflection;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: the pendulum's motion, the wave's layout and the colours.
    /// </summary>
    public class RuleTests
    {
        const double G = 9.80665;
        /// <summary>
        /// Seconds / DT is the number of steps taken, so this value must match the time the
        /// pendulum itself advances per step.
        /// </summary>
        const double DT = 0.001;

        static double Theta(Pendulum p)
        {
            return (double)Window.Private(p, "theta");
        }

        /// <summary>
        /// Starts a pendulum at `degrees` with the given length and takes round(seconds / DT)
        /// steps, with Simpstep for the linear model or step for the full one. For one period of
        /// length 10, 2π√(10 / 9.80665) ≈ 6.3448 s, which is 6345 steps.
        /// </summary>
        static Pendulum Swing(double degrees, double length, double seconds, bool linear)
        {
            Pendulum p = new Pendulum();
            p.set(null, 0, 10, 0, length, degrees, 0);
            for (int i = 0; i < (int)Math.Round(seconds / DT); i++)
            {
                if (linear)
                    p.Simpstep(i);
                else
                    p.step(i);
            }
            return p;
        }

        /// <summary>
        /// The period used is the small-angle one. At 5 degrees both models come back, the full one
        /// only to four places. At 70 degrees (about 1.2217 rad) the linear model still returns
        /// exactly, while the full one, whose swing takes longer at that angle, is still more than
        /// 0.1 rad short.
        /// </summary>
        [Fact]
        public void BothModelsComeBackAfterOnePeriodAtASmallAngleAndTheFullOneLagsAtALargeOne()
        {
            const double length = 10.0;
            double period = 2 * Math.PI * Math.Sqrt(length / G);
            double small = 5 * Math.PI / 180;
            Assert.Equal(small, Theta(Swing(5, length, period, true)), 6);
            Assert.Equal(small, Theta(Swing(5, length, period, false)), 4);

            double large = 70 * Math.PI / 180;
            Assert.Equal(large, Theta(Swing(70, length, period, true)), 6);
            Assert.True(Theta(Swing(70, length, period, false)) < large - 0.1);
        }

        [Fact]
        public void EveryPendulumOfTheWaveIsBackAtItsStartAfter600Seconds()
        {
            using (Window w = new Window())
            {
                // Sets the lengths for a row of 15. Then 600000 linear steps of 0.001 s are 600 s,
                // and every pendulum must be back at 30 degrees (about 0.5236 rad) to five places.
                // So each length must give a whole number of swings in that time.
                w.Scene.SetPendulumWavePosition(15);
                Pendulum[] pendulums = (Pendulum[])Window.Private(w.Scene, "pdlms");
                for (int n = 0; n < 15; n++)
                {
                    for (int i = 0; i < 600000; i++)
                        pendulums[n].Simpstep(i);
                    Assert.Equal(30 * Math.PI / 180, Theta(pendulums[n]), 5);
                }
            }
        }

        [Fact]
        public void RainbowRunsRedToIndigoAcrossTheRowAndPurplePastIt()
        {
            using (Window w = new Window())
            {
                // CreateRainbowGrad is private, so it is called through reflection with an index
                // and a row size of 15.
                MethodInfo rainbow = typeof(PendulumScene).GetMethod("CreateRainbowGrad", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<int, Color> color = i => (Color)rainbow.Invoke(w.Scene, new object[] { i, 15 });
                Assert.Equal(Color.FromArgb(255, 0, 0), color(0));
                // A third of the way from yellow to green.
                Assert.Equal(Color.FromArgb(170, 212, 0), color(7));
                // Two thirds of the way from blue to indigo.
                Assert.Equal(Color.FromArgb(50, 0, 171), color(14));
                // Color equality also compares whether a colour is named, so an index equal to the
                // row size must return the named Color.Purple, not an unnamed colour with the same
                // value.
                Assert.Equal(Color.Purple, color(15));
            }
        }

        [Fact]
        public void ColourDialogClosedWithCancelChangesNoColour()
        {
            using (Window w = new Window())
            {
                Picture before = w.Picture();
                w.PickColor("PAColorOfBack_Click", Color.Maroon, "Cancel");
                // Cancel must leave the scene's colour, the panel and the picture as they were.
                Assert.Equal(Color.FromArgb(0, 0, 64), w.Scene.ColorOfBack);
                Assert.Equal(Color.FromArgb(0, 0, 64), w.Find<System.Windows.Forms.Panel>("PAColorOfBack").BackColor);
                Assert.True(w.Picture().SameAs(before));
            }
        }
    }
}
