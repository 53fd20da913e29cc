namespace CalraTro
{
    /// <summary>
    /// Marks the point, line and polygon classes of the path geometry.
    /// </summary>
    public interface IMitevexGeometry
    {
    }
}
