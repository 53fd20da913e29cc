/*
 * Shared shape contract for WKT text, bounding extents and an emptiness test.
 */
namespace VALLELOR.Shp
{
    interface IShpObj
    {
        #region Public Methods
        string ToWkt();
        ShpExtents getExtents();
        bool isEmpty();
        #endregion Public Methods
    }
}
