/*
 * Disposable raster contract exposing integer cells, pixel width and height, a min_lat/min_lon
 * origin and the lat_mpp and lon_mpp values.
 */
using System;

namespace VALLELOR
{
    interface IRaster : IDisposable
    {
        #region Properties
        /// <summary>
        /// Cells are both readable and writable.
        /// </summary>
        int this[int x, int y] { get; set; }
        int px_width { get; set; }
        int px_height { get; set; }

        double min_lat { get; set; }
        double min_lon { get; set; }
        double lat_mpp { get; set; }
        double lon_mpp { get; set; }
        #endregion
    }
}
