using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GLSharp;
using OpenTK.Graphics.OpenGL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// The main window as Program starts it, shown on the display, with what a user sees of it.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public readonly GLSControl View;

        public Window()
        {
            Form.Show();
            Pump(300);
            View = Find<GLSControl>("glsControl1");
        }

        public PendulumScene Scene
        {
            get { return (PendulumScene)View.RenderingScene; }
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public void Click(string button)
        {
            Find<Button>(button).PerformClick();
        }

        /// <summary>
        /// Runs the handler that a control with no public trigger calls.
        /// </summary>
        public void Call(string handler, EventArgs e)
        {
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, e });
        }

        /// <summary>
        /// Picks colour in the form's colour dialog, then closes it with the button named answer.
        /// </summary>
        public void PickColor(string panelHandler, Color color, string answer)
        {
            ((ColorDialog)Private(Form, "colorDialog1")).Color = color;
            Answer(answer, null);
            Call(panelHandler, EventArgs.Empty);
        }

        /// <summary>
        /// When the next dialog opens, shows it to look, then presses its button named answer.
        /// </summary>
        public static void Answer(string answer, Action<Form> look)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                Form dialog = Application.OpenForms.Cast<Form>().Last();
                if (look != null)
                    look(dialog);
                dialog.Controls.OfType<Button>().First(b => b.Text == answer).PerformClick();
            };
            timer.Start();
        }

        public static object Private(object owner, string field)
        {
            return owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Redraws the view and reads the frame back, bottom row first.
        /// </summary>
        public Picture Picture()
        {
            View.Refresh();
            Scene.Context.MakeCurrent();
            Size size = View.ClientSize;
            byte[] rgba = new byte[size.Width * size.Height * 4];
            GL.ReadBuffer(ReadBufferMode.Back);
            GL.ReadPixels(0, 0, size.Width, size.Height, OpenTK.Graphics.OpenGL.PixelFormat.Rgba, PixelType.UnsignedByte, rgba);
            return new Picture(size.Width, rgba);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Close();
        }
    }

    /// <summary>
    /// A frame of the GL view.
    /// </summary>
    sealed class Picture
    {
        readonly int width;
        readonly byte[] rgba;

        public Picture(int width, byte[] rgba)
        {
            this.width = width;
            this.rgba = rgba;
        }

        public static bool Yellow(Color c)
        {
            return c.R > 200 && c.G > 200 && c.B < 100;
        }

        public static bool White(Color c)
        {
            return c.R > 200 && c.G > 200 && c.B > 200;
        }

        public Color At(int x, int y)
        {
            int i = (y * width + x) * 4;
            return Color.FromArgb(rgba[i], rgba[i + 1], rgba[i + 2]);
        }

        /// <summary>
        /// Counts the pixels that match, within the box from the bottom left corner when one is given.
        /// </summary>
        public int Count(Func<Color, bool> match, int boxWidth = int.MaxValue, int boxHeight = int.MaxValue)
        {
            int count = 0;
            for (int y = 0; y < Math.Min(boxHeight, rgba.Length / 4 / width); y++)
                for (int x = 0; x < Math.Min(boxWidth, width); x++)
                    if (match(At(x, y)))
                        count++;
            return count;
        }

        /// <summary>
        /// Mean x of the matching pixels, as a share of the width.
        /// </summary>
        public double MeanX(Func<Color, bool> match)
        {
            double sum = 0;
            int count = 0;
            for (int i = 0; i < rgba.Length / 4; i++)
            {
                if (match(At(i % width, i / width)))
                {
                    sum += i % width;
                    count++;
                }
            }
            return sum / count / width;
        }

        public bool SameAs(Picture other)
        {
            return rgba.SequenceEqual(other.rgba);
        }
    }
}
