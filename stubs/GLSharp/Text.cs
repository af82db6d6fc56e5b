// Stand-in for the GLSharp library: text drawn as glyph images at the GL raster position.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using OpenTK.Graphics.OpenGL;

namespace GLSharp
{
    /// <summary>
    /// Edge smoothing of glyphs.
    /// </summary>
    public enum AntiAliasFormat
    {
        None,
        High
    }

    /// <summary>
    /// A font with its smoothing and colour.
    /// </summary>
    public class BitmapGlyphFont
    {
        #region メンバ変数宣言

        internal readonly Font Font;
        internal readonly AntiAliasFormat AntiAlias;
        internal readonly Color Color;

        #endregion

        #region メソッド

        public BitmapGlyphFont(Font font, AntiAliasFormat antiAlias, Color color)
        {
            Font = font;
            AntiAlias = antiAlias;
            Color = color;
        }

        #endregion
    }

    /// <summary>
    /// Draws text, each glyph drawn once with System.Drawing and kept for later frames.
    /// </summary>
    public class BitmapGlyphDictionary
    {
        #region メンバ変数宣言

        /// <summary>
        /// A glyph's RGBA rows, bottom row first, and its advance in pixels.
        /// </summary>
        class Glyph
        {
            public int Width, Height;
            public byte[] Pixels;
            public float Advance;
        }

        readonly Dictionary<Tuple<BitmapGlyphFont, char>, Glyph> glyphs = new Dictionary<Tuple<BitmapGlyphFont, char>, Glyph>();

        #endregion

        #region メソッド

        /// <summary>
        /// Glyphs are drawn with System.Drawing, so the device context is not needed.
        /// </summary>
        public BitmapGlyphDictionary(IntPtr hdc)
        {
        }

        /// <summary>
        /// Draws text from the current raster position, which each glyph moves on.
        /// </summary>
        public void DrawText(string text, BitmapGlyphFont font)
        {
            foreach (char c in text)
            {
                Glyph glyph;
                Tuple<BitmapGlyphFont, char> key = Tuple.Create(font, c);
                if (!glyphs.TryGetValue(key, out glyph))
                    glyphs[key] = glyph = MakeGlyph(c, font);
                GL.DrawPixels(glyph.Width, glyph.Height, OpenTK.Graphics.OpenGL.PixelFormat.Rgba, PixelType.UnsignedByte, glyph.Pixels);
                GL.Bitmap(0, 0, 0, 0, glyph.Advance, 0, new byte[0]);
            }
        }

        static Glyph MakeGlyph(char c, BitmapGlyphFont font)
        {
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            Glyph glyph = new Glyph();
            using (Bitmap measure = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(measure))
                glyph.Advance = g.MeasureString(c.ToString(), font.Font, PointF.Empty, format).Width;
            glyph.Width = Math.Max(1, (int)Math.Ceiling(glyph.Advance));
            glyph.Height = font.Font.Height;
            glyph.Pixels = new byte[glyph.Width * glyph.Height * 4];
            using (Bitmap bitmap = new Bitmap(glyph.Width, glyph.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.TextRenderingHint = font.AntiAlias == AntiAliasFormat.High ? TextRenderingHint.AntiAlias : TextRenderingHint.SingleBitPerPixel;
                    g.DrawString(c.ToString(), font.Font, Brushes.White, 0, 0, format);
                }
                for (int y = 0; y < glyph.Height; y++)
                {
                    for (int x = 0; x < glyph.Width; x++)
                    {
                        int i = ((glyph.Height - 1 - y) * glyph.Width + x) * 4;
                        glyph.Pixels[i] = font.Color.R;
                        glyph.Pixels[i + 1] = font.Color.G;
                        glyph.Pixels[i + 2] = font.Color.B;
                        glyph.Pixels[i + 3] = (byte)(bitmap.GetPixel(x, y).A * font.Color.A / 255);
                    }
                }
            }
            return glyph;
        }

        #endregion
    }
}
