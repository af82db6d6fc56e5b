/*
 * Drives the main window the way a user would, and checks both the scene's settings and what it
 * draws. Each test builds a Window, which its using block disposes, and acts through Click, Find,
 * Call and PickColor. It then judges the result from Picture snapshots: a single pixel, counts of
 * a colour, the mean X of yellow, or equality with an earlier picture. Some tests reach private
 * members of Pendulum, PendulumScene and RenderingContext by name, so renaming those members
 * breaks the tests rather than the build.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// Each job of the main window, done as a user does it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Standard gravity. The invariant in ApproximationRunsTheLinearModel holds only if the
        /// pendulum model uses this same value.
        /// </summary>
        const double G = 9.80665;

        /// <summary>
        /// Casts the boxed result of Window.Private straight to double, so a member stored as int
        /// or float throws InvalidCastException instead of being converted.
        /// </summary>
        static double Field(object owner, string name)
        {
            return (double)Window.Private(owner, name);
        }

        /// <summary>
        /// Returns element 0 of the scene's private array named pdlms; an empty array would throw
        /// IndexOutOfRangeException.
        /// </summary>
        static Pendulum FirstPendulum(Window w)
        {
            return ((Pendulum[])Window.Private(w.Scene, "pdlms"))[0];
        }

        /// <summary>
        /// Calls the protected Control.OnMouseDown and OnMouseMove through reflection, so no real
        /// pointer is needed. The calls are virtual, so the view's own overrides run. The press
        /// reports one click and the move none, and the drag is a single jump from `from` to `to`
        /// with no release sent afterwards.
        /// </summary>
        static void Drag(Control view, MouseButtons button, Point from, Point to)
        {
            MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo move = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            down.Invoke(view, new object[] { new MouseEventArgs(button, 1, from.X, from.Y, 0) });
            move.Invoke(view, new object[] { new MouseEventArgs(button, 0, to.X, to.Y, 0) });
        }

        /// <summary>
        /// Checks the untouched defaults: fifteen pendulums, a dark blue background both drawn at
        /// pixel (0, 0) and shown in its colour panel, and some white string pixels. Changing any
        /// default of the form or the scene breaks this test.
        /// </summary>
        [Fact]
        public void StartShowsFifteenPendulumsFromZPlus()
        {
            using (Window w = new Window())
            {
                Picture p = w.Picture();
                Assert.Equal(15, w.Scene.NumOfPendulum);
                Assert.Equal(Color.FromArgb(0, 0, 64), p.At(0, 0));
                Assert.Equal(Color.FromArgb(0, 0, 64), w.Find<Panel>("PAColorOfBack").BackColor);
                Assert.True(p.Count(Picture.White) > 0);
                // Swung 30 degrees towards X+, which is to the right when seen from Z+.
                Assert.True(p.MeanX(Picture.Yellow) > 0.55);
            }
        }

        /// <summary>
        /// Start must turn the button into Stop and lock both the calculation settings and Reset.
        /// The picture after Window.Pump(500) must then differ from the still one.
        /// </summary>
        [Fact]
        public void StartSwingsTheWeightsAndStopFreezesThem()
        {
            using (Window w = new Window())
            {
                Picture still = w.Picture();
                w.Click("BTStartStop");
                Assert.Equal("Stop", w.Find<Button>("BTStartStop").Text);
                Assert.False(w.Find<GroupBox>("GRBCalcParam").Enabled);
                Assert.False(w.Find<Button>("BTReset").Enabled);
                Window.Pump(500);
                Assert.False(w.Picture().SameAs(still));

                // After Stop, a further Pump(300) must leave the picture unchanged, which shows
                // that the motion itself halted and not just the button text.
                w.Click("BTStartStop");
                Assert.Equal("Start", w.Find<Button>("BTStartStop").Text);
                Assert.True(w.Find<Button>("BTReset").Enabled);
                Picture stopped = w.Picture();
                Window.Pump(300);
                Assert.True(w.Picture().SameAs(stopped));
            }
        }

        /// <summary>
        /// Reset must undo both the motion and the viewpoint. The run from the X+ view is stopped
        /// first, since Reset is disabled while running, and the final picture must equal the first
        /// one pixel for pixel.
        /// </summary>
        [Fact]
        public void ResetBringsBackTheStartAndTheZPlusView()
        {
            using (Window w = new Window())
            {
                Picture start = w.Picture();
                w.Click("BTLookAtXplus");
                w.Click("BTStartStop");
                Window.Pump(400);
                w.Click("BTStartStop");
                w.Click("BTReset");
                Assert.True(w.Find<GroupBox>("GRBCalcParam").Enabled);
                Assert.True(w.Picture().SameAs(start));
            }
        }

        /// <summary>
        /// Setting SelectedIndex raises SelectedIndexChanged at once, so the scene's count is
        /// updated before the next line. Index 0 gives 1 pendulum and index 10 gives 21, both
        /// fitting count = 2 × index + 1. More pendulums must draw strictly more yellow.
        /// </summary>
        [Fact]
        public void NumberOfPendulumsChangesTheRow()
        {
            using (Window w = new Window())
            {
                ComboBox number = w.Find<ComboBox>("CBXNumOfPend");
                int fifteen = w.Picture().Count(Picture.Yellow);
                number.SelectedIndex = 0;
                Assert.Equal(1, w.Scene.NumOfPendulum);
                int one = w.Picture().Count(Picture.Yellow);
                number.SelectedIndex = 10;
                Assert.Equal(21, w.Scene.NumOfPendulum);
                int twentyOne = w.Picture().Count(Picture.Yellow);
                Assert.True(one < fifteen && fifteen < twentyOne);
            }
        }

        [Fact]
        public void SwingAngleMovesTheWeights()
        {
            using (Window w = new Window())
            {
                // Setting Value in code raises no Scroll event, so the handler is called by hand
                // with the same -80 to reach the text box and the scene.
                w.Find<HScrollBar>("HSTheta").Value = -80;
                w.Call("HSTheta_Scroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, -80));
                Assert.Equal("-80", w.Find<TextBox>("TBXTheta").Text);
                // Seen from Z+, a negative angle swings the weights to the left, so the yellow
                // pixels' mean X must fall below 0.45.
                Assert.True(w.Picture().MeanX(Picture.Yellow) < 0.45);
            }
        }

        [Fact]
        public void ApproximationRunsTheLinearModel()
        {
            using (Window w = new Window())
            {
                w.Find<HScrollBar>("HSTheta").Value = 80;
                w.Call("HSTheta_Scroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 80));
                // The check box raises CheckedChanged as soon as Checked is set, so the scene
                // already uses the linear model when Start is clicked.
                w.Find<CheckBox>("CBIsApproxTheta").Checked = true;
                Assert.True(w.Scene.IsUsingApproxTheta);
                w.Click("BTStartStop");
                Window.Pump(500);
                w.Click("BTStartStop");

                // The linear model keeps theta² + (L/G)·velocity² at theta0²; the full one does not.
                Pendulum p = FirstPendulum(w);
                double theta = Field(p, "theta"), velocity = Field(p, "velocity"), length = Field(p, "length");
                // Theta must have moved away from theta0, which proves steps were taken before the
                // invariant is checked.
                Assert.NotEqual(Field(p, "theta0"), theta);
                // Starting at 80 degrees, the sum must stay at (80·π/180)² ≈ 1.9496, to six
                // decimal places.
                Assert.Equal(Math.Pow(80 * Math.PI / 180, 2), theta * theta + length / G * velocity * velocity, 6);
            }
        }

        [Fact]
        public void DrawingSpeedSetsTheStepsOfAFrame()
        {
            using (Window w = new Window())
            {
                // Index 2 of the speed list gives 132 steps per frame.
                w.Find<ComboBox>("CBXMoveSpeed").SelectedIndex = 2;
                Assert.Equal(132, w.Scene.MoveSpeed);
                Pendulum p = FirstPendulum(w);
                // The expected pendulum copies the first pendulum's length and the 30 degree
                // start, then takes 132 steps of the full model, as one frame should.
                Pendulum expected = new Pendulum();
                expected.set(null, 0, 0, 0, Field(p, "length"), 30, 0);
                for (int i = 0; i < 132; i++)
                    expected.step(0);

                w.Click("BTStartStop");
                // Refresh invalidates the view and paints it synchronously, so one frame runs
                // between Start and Stop. The twelve-place match holds only while that frame is
                // the only one run in between.
                w.View.Refresh();
                w.Click("BTStartStop");
                Assert.Equal(Field(expected, "theta"), Field(p, "theta"), 12);
            }
        }

        [Fact]
        public void FpsIsShownAtTheBottomLeftWhileRunning()
        {
            using (Window w = new Window())
            {
                CheckBox fps = w.Find<CheckBox>("CBIsIndicateFPS");
                fps.Checked = true;
                Assert.True(w.Scene.IsIndicateFPS);
                w.Click("BTStartStop");
                Window.Pump(600);
                // More than 20 white pixels in the 120 by 40 area means the rate text is drawn.
                // The strings, also white by default, must stay out of that area, since after
                // unchecking the count must be 0 while the run goes on.
                Assert.True(w.Picture().Count(Picture.White, 120, 40) > 20);
                fps.Checked = false;
                Assert.Equal(0, w.Picture().Count(Picture.White, 120, 40));
            }
        }

        [Fact]
        public void TextPlacedWithoutWindowPosKeepsThePerspective()
        {
            using (Window w = new Window())
            {
                Picture start = w.Picture();
                // A driver without GL_ARB_window_pos: the text is placed through the raster position.
                typeof(GLSharp.RenderingContext).GetField("extensions", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(w.Scene.Context, new string[0]);
                w.Picture();
                // The picture drawn through the fallback must equal the one drawn before the
                // change, pixel for pixel.
                Assert.True(w.Picture().SameAs(start));
            }
        }

        [Fact]
        public void WeightModelChangesTheSphere()
        {
            using (Window w = new Window())
            {
                int fine = w.Picture().Count(Picture.Yellow);
                // Index 2 of the weight model list sets QualityOfWeight to 1, and the sphere it
                // gives must cover fewer yellow pixels than the default one.
                w.Find<ComboBox>("CBXRenderWeight").SelectedIndex = 2;
                Assert.Equal(1, w.Scene.QualityOfWeight);
                Assert.True(w.Picture().Count(Picture.Yellow) < fine);
            }
        }

        [Fact]
        public void WeightColourIsPickedOrARainbow()
        {
            using (Window w = new Window())
            {
                // Red is matched by ranges rather than by one value, so shaded red pixels count as
                // well.
                Func<Color, bool> red = c => c.R > 200 && c.G < 60 && c.B < 100;
                w.Find<RadioButton>("RBColorOfWeightMalti").Checked = true;
                Assert.False(w.Scene.IsMonoColorWeight);
                Picture rainbow = w.Picture();
                // The rainbow must show both a red weight and a blue weight.
                Assert.True(rainbow.Count(red) > 0);
                Assert.True(rainbow.Count(c => c.B > 200 && c.R < 100) > 0);

                w.Find<RadioButton>("RBColorOfWeightMono").Checked = true;
                Assert.True(w.Scene.IsMonoColorWeight);
                // In one colour, the default weight is not red. Picking red in the dialog and
                // confirming with OK must then leave no yellow pixel and some red ones.
                Assert.Equal(0, w.Picture().Count(red));
                w.PickColor("PAColorOfWeight_Click", Color.Red, "OK");
                Assert.Equal(Color.Red, w.Find<Panel>("PAColorOfWeight").BackColor);
                Assert.Equal(0, w.Picture().Count(Picture.Yellow));
                Assert.True(w.Picture().Count(red) > 0);
            }
        }

        [Fact]
        public void StringsAreHiddenOrColoured()
        {
            using (Window w = new Window())
            {
                CheckBox strings = w.Find<CheckBox>("CBIsRenderString");
                strings.Checked = false;
                Assert.False(w.Scene.IsRenderString);
                // With the strings hidden no white pixel remains, so at the defaults all the white
                // comes from the strings.
                Assert.Equal(0, w.Picture().Count(Picture.White));
                strings.Checked = true;
                w.PickColor("PAColorOfString_Click", Color.Green, "OK");
                Assert.Equal(Color.Green, w.Find<Panel>("PAColorOfString").BackColor);
                Picture p = w.Picture();
                Assert.Equal(0, p.Count(Picture.White));
                // Color equality also compares whether a colour is a named one. Drawn pixels are
                // therefore matched against FromArgb(0, 128, 0), the value of Color.Green, while
                // the panel keeps the named Color.Green.
                Assert.True(p.Count(c => c == Color.FromArgb(0, 128, 0)) > 0);
            }
        }

        [Fact]
        public void BackgroundColourIsPicked()
        {
            using (Window w = new Window())
            {
                w.PickColor("PAColorOfBack_Click", Color.Maroon, "OK");
                Assert.Equal(Color.Maroon, w.Find<Panel>("PAColorOfBack").BackColor);
                // Maroon is (128, 0, 0), so pixel (0, 0), which shows the background at the start,
                // must now show that value.
                Assert.Equal(Color.FromArgb(128, 0, 0), w.Picture().At(0, 0));
            }
        }

        [Fact]
        public void ViewpointButtonsMoveTheCamera()
        {
            using (Window w = new Window())
            {
                Picture start = w.Picture();
                // Each view's picture is taken right after its button is clicked.
                Picture[] views = new[] { "BTLookAtXplus", "BTLookAtXminus", "BTLookAtYplus", "BTLookAtYminus", "BTLookAtZminus" }
                    .Select(button => { w.Click(button); return w.Picture(); }).ToArray();
                Assert.All(views, v => Assert.False(v.SameAs(start)));
                // Each view is counted against all five. When all five differ, every count is 1
                // and the sum is 5; any matching pair adds at least 2 more.
                Assert.Equal(views.Length, views.Select(v => views.Count(o => o.SameAs(v))).Sum());
                // Z+ must bring back the start view exactly.
                w.Click("BTLookAtZplus");
                Assert.True(w.Picture().SameAs(start));
            }
        }

        [Fact]
        public void MouseOrbitsAndZooms()
        {
            using (Window w = new Window())
            {
                Picture start = w.Picture();
                // A left drag of 40 pixels to the right must turn the camera. The yellow count is
                // taken after this turn, so both counts share the turned view.
                Drag(w.View, MouseButtons.Left, new Point(300, 200), new Point(340, 200));
                Assert.False(w.Picture().SameAs(start));
                int far = w.Picture().Count(Picture.Yellow);
                // A right drag of 100 pixels upward must zoom in, so the same weights cover more
                // yellow pixels.
                Drag(w.View, MouseButtons.Right, new Point(300, 200), new Point(300, 100));
                Assert.True(w.Picture().Count(Picture.Yellow) > far);
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndStopsTheLoop()
        {
            using (Window w = new Window())
            {
                // The scene is kept before the exit, so its loop flag can still be read after the
                // form is disposed.
                PendulumScene scene = w.Scene;
                w.Click("BTStartStop");
                Window.Pump(200);
                // Relies on menu order: the first top-level menu's first item closes the window.
                // After the Pump calls, the form must be disposed and the scene's animation loop
                // stopped.
                ToolStripMenuItem file = (ToolStripMenuItem)w.Form.MainMenuStrip.Items[0];
                file.DropDownItems[0].PerformClick();
                Window.Pump(200);
                Assert.True(w.Form.IsDisposed);
                Assert.False(scene.fpsController.AnimationLoopRunning);
            }
        }

        [Fact]
        public void VersionInformationShowsTheAboutBox()
        {
            using (Window w = new Window())
            {
                Form shown = null;
                string text = null;
                // Answer is set up before the click, so the dialog is handled while it is open.
                // The callback keeps the dialog and joins the texts of all its labels.
                Window.Answer("OK", dialog =>
                {
                    shown = dialog;
                    text = string.Join(" ", dialog.Controls.OfType<Label>().Select(l => l.Text));
                });
                // Relies on menu order: the second top-level menu's first item opens the about
                // box.
                ToolStripMenuItem help = (ToolStripMenuItem)w.Form.MainMenuStrip.Items[1];
                help.DropDownItems[0].PerformClick();
                Assert.IsType<AboutBox1>(shown);
                // The labels hold the product name and the version, which AboutBox1 reads from the
                // assembly. After the dialog closes it must be hidden and the main window still
                // shown.
                Assert.Contains("Pendulum Waves", text);
                Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), text);
                Assert.False(shown.Visible);
                Assert.True(w.Form.Visible);
            }
        }
    }
}
