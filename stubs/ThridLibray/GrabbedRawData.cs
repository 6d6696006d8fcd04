// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): GrabbedRawData, one grabbed frame:
// Width, Height and Image, its Mono8 pixels row by row (Width * Height bytes).
namespace ThridLibray
{
    public class GrabbedRawData
    {
        internal GrabbedRawData(int width, int height, byte[] image)
        {
            Width = width;
            Height = height;
            Image = image;
        }

        public int Width { get; }

        public int Height { get; }

        public byte[] Image { get; }
    }
}
