// Stand-in for the GLSharp library: the pixel format a GLSControl asks for.
namespace GLSharp
{
    /// <summary>
    /// Pixel type of the colour buffer.
    /// </summary>
    public enum PfdPixelType
    {
        Rgba
    }

    /// <summary>
    /// Wanted hardware acceleration.
    /// </summary>
    public enum PFAAccelerationType
    {
        Full
    }

    /// <summary>
    /// Buffer sizes of the pixel format, in bits.
    /// </summary>
    public class PixelFormat
    {
        public byte AccumBits { get; set; }
        public byte AlphaBits { get; set; }
        public byte AuxBuffers { get; set; }
        public byte ColorBits { get; set; }
        public byte DepthBits { get; set; }
        public byte StencilBits { get; set; }
        public bool DoubleBuffer { get; set; }
        public PfdPixelType PixelType { get; set; }
    }

    /// <summary>
    /// Multisampling and acceleration of the pixel format.
    /// </summary>
    public class PixelFormatAttribute
    {
        public PFAAccelerationType Acceleration { get; set; }
        public int SampleBuffers { get; set; }
        public int Samples { get; set; }
    }
}
