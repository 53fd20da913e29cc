namespace Brimeto.Ag.FarmModel.Spatial.Utilities
{
    /// <summary>
    /// A step that receives a geometry as a stream of figures and points.
    /// </summary>
    public interface IPipeline
    {
        void BeginGeometry(SpatialType type);
        void BeginFigure(Point position);
        void LineTo(Point position);
        void EndFigure();
        void EndGeometry();
    }

    public enum SpatialType
    {
        Point,
        Line,
        Polygon
    }

    public static class PipelineExtensions
    {
        /// <summary>
        /// Sends each ring as one figure: its first point begins the figure and the rest follow.
        /// </summary>
        public static void SendTo(this Polygon polygon, IPipeline pipeline)
        {
            pipeline.BeginGeometry(SpatialType.Polygon);
            foreach (var ring in polygon)
            {
                if (ring.Count == 0)
                {
                    continue;
                }

                pipeline.BeginFigure(ring[0]);
                for (var i = 1; i < ring.Count; i++)
                {
                    pipeline.LineTo(ring[i]);
                }
                pipeline.EndFigure();
            }
            pipeline.EndGeometry();
        }
    }
}
