/*
 * Generic grid contract over IConvertible cell values, addressed either by integer cell indices or
 * by double coordinates, and tied to a raster context and a base filename.
 */
using VALLELOR.Shp;
using System;
using System.Collections.Generic;

namespace VALLELOR
{
    interface IDataGrid<T> where T : IConvertible
    {
        #region Properties
        IRasterContext RasterContext();
        string BaseFilename { get; set; }
        T this[int x, int y] { get; set; }
        /// <summary>
        /// The double-coordinate indexer is read-only, unlike the integer one.
        /// </summary>
        T this[double x, double y] { get; }
        #endregion

        #region Public Methods
        void Fill(T value);
        bool IsOutOfBounds(int x, int y);
        bool IsOutOfField(int x, int y);
        bool IsEmptyField(int x, int y);
        /// <summary>
        /// Callers that omit the argument get includeZero as false.
        /// </summary>
        List<T> GetValues(bool includeZero = false);
        #endregion Public Methods
    }
}
