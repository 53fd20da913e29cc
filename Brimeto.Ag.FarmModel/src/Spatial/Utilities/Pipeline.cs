namespace Brimeto.Ag.FarmModel.Spatial.Utilities
{
    /// <summary>
    /// A base pipeline class
    /// </summary>
    public abstract class Pipeline : IPipeline
    {
        /// <summary>
        /// The next pipeline step.
        /// </summary>
        public IPipeline Next { get; set; }

        /// <summary>
        /// Start of a new multipolygon, polygon, or any other geometry type.
        /// </summary>
        public virtual void BeginGeometry(SpatialType type)
        {
            // Each step forwards the call to Next when there is one, so steps can be chained and
            // the last one simply stops.
            if (Next != null)
                Next.BeginGeometry(type);
        }

        /// <summary>
        /// Start of a new polygon or other containing geometry type
        /// </summary>
        public virtual void BeginFigure(Point position)
        {
            if (Next != null)
                Next.BeginFigure(position);
        }

        /// <summary>
        /// A line segment containing a list of points
        /// </summary>
        public virtual void LineTo(Point position)
        {
            if (Next != null)
                Next.LineTo(position);
        }

        /// <summary>
        /// End of polygon or other containing geometry type
        /// </summary>
        public virtual void EndFigure()
        {
            if (Next != null)
                Next.EndFigure();
        }

        /// <summary> 
        /// End of multipolygon, polygon, or any other geometry type
        /// </summary>
        public virtual void EndGeometry()
        {
            if (Next != null)
                Next.EndGeometry();
        }
    }
} 
