/*
 * Works out the area of the geometry passed through the pipeline and forwards every call to the
 * next step unchanged. Each figure is split into triangles that fan out from its first point, and
 * their signed spherical excesses are summed. The first figure is made positive and later ones
 * negative, so they are subtracted as holes. GetResult then scales the total by the squared earth
 * radius.
 */
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel.Spatial.Utilities
{
    public class AreaCalculatorPipeline : Pipeline
    {
        private bool _isFirstFigure;
        private double _geometryTotal;
        private double _figureTotal;
        private Point _firstPt;
        private Point _lastPt;

        public override void BeginGeometry(SpatialType type)
        {
            _isFirstFigure = true;
            _geometryTotal = 0;
            base.BeginGeometry(type);
        }
        public override void BeginFigure(Point position)
        {
            _figureTotal = 0;
            _firstPt = position;
            _lastPt = null;
            base.BeginFigure(position);
        }
        public override void LineTo(Point position)
        {
            // Nothing is added until a second point has arrived. A closing point equal to the
            // first point forms a flat triangle whose excess is zero.
            if (_lastPt != null)
                _figureTotal += SpatialUtilities. SphericalExcess(_firstPt, _lastPt, position);
            _lastPt = position;
            base.LineTo(position);
        }
        public override void EndFigure()
        {
            //This determines if the winding of the figure is appropiate
            if (_isFirstFigure != (_figureTotal > 0))
            {
                _figureTotal = - _figureTotal;
            }

            _geometryTotal += _figureTotal;
            _isFirstFigure = false;
            base.EndFigure();
        }

        /// <summary>
        /// returns the Area in square meters
        /// </summary>
        public double GetResult()
        {
            return _geometryTotal * SpatialUtilities.EarthRadiusInSqMeters;
        }       
    }
}
