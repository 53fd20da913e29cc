using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace VALLELOR
{
    /// <summary>
    /// A 32-bit bitmap to draw coverage into, freed with Dispose.
    /// </summary>
    internal class DirectBitmap : IDisposable
    {
        public Bitmap Bitmap { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }

        public DirectBitmap(int width, int height)
        {
            Width = width;
            Height = height;
            // This is the same pixel format BitmapRaster locks the bits in.
            Bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
        }

        /// <summary>
        /// A second call does nothing. After the first call Bitmap is null, but Width and Height
        /// keep their values.
        /// </summary>
        public void Dispose()
        {
            if (Bitmap != null)
            {
                Bitmap.Dispose();
                Bitmap = null;
            }
        }
    }
}
