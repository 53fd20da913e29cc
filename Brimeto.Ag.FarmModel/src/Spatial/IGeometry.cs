namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Marks the geometry types: Point, Line, Polygon and their multi forms.
    /// </summary>
    public interface IGeometry
    {
    }
}
