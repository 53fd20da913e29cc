namespace TorraNor.GIS.WKT
{
    /// <summary>
    /// Values 1 to 7 match the geometry codes that ParseWKT(byte[]) checks. ExteriorRing shares 3
    /// with Polygon, so the two compare equal.
    /// </summary>
    public enum WKTType
    {
        None = 0,
        Point = 1,
        LineString = 2,
        Polygon = 3,
        MultiPoint = 4,
        MultiLineString = 5,
        MultiPolygon = 6,
        GeometryCollection = 7,
        ExteriorRing = 3,
        InteriorRing = 16387,
        wkbZ = 32768
    }
    public interface ImpnWKT
    {
        #region Properties
        mpnWKTExtent Extent { get; }

        WKTType WKTType { get; }
        #endregion
    }
}
