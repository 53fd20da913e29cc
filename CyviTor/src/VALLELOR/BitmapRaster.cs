using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace VALLELOR
{
    /// <summary>
    /// The coverage of a drawn bitmap as a grid: 1 where a pass was drawn (a dark pixel), 0 on the
    /// white background.
    /// </summary>
    internal class BitmapRaster
    {
        private readonly int[,] cells;

        public int px_width { get; private set; }
        public int px_height { get; private set; }

        public BitmapRaster(DirectBitmap bitmap)
        {
            px_width = bitmap.Width;
            px_height = bitmap.Height;
            cells = new int[px_width, px_height];

            Rectangle rect = new Rectangle(0, 0, px_width, px_height);
            BitmapData data = bitmap.Bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                int[] row = new int[px_width];
                for (int y = 0; y < px_height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, px_width);
                    for (int x = 0; x < px_width; x++)
                    {
                        Color color = Color.FromArgb(row[x]);
                        cells[x, y] = color.GetBrightness() < 0.5f ? 1 : 0;
                    }
                }
            }
            finally
            {
                bitmap.Bitmap.UnlockBits(data);
            }
        }

        public int this[int x, int y]
        {
            get { return cells[x, y]; }
        }

        /// <summary>
        /// Where two covered cells touch only at a corner (a 2x2 block with one diagonal covered
        /// and the other not), the two open cells are covered too, so the outline traced later
        /// never crosses itself at that corner.
        /// </summary>
        public void preventBowties()
        {
            for (int y = 0; y < px_height - 1; y++)
            {
                for (int x = 0; x < px_width - 1; x++)
                {
                    int a = cells[x, y], b = cells[x + 1, y], c = cells[x, y + 1], d = cells[x + 1, y + 1];
                    if ((a == 1 && d == 1 && b == 0 && c == 0) || (b == 1 && c == 1 && a == 0 && d == 0))
                    {
                        cells[x, y] = 1;
                        cells[x + 1, y] = 1;
                        cells[x, y + 1] = 1;
                        cells[x + 1, y + 1] = 1;
                    }
                }
            }
        }
    }
}
