/*
 * Clips the geometry passed through the pipeline against half-planes before passing it on. Each
 * stage keeps points that lie on, or to the right of, its line from point1 to point2. Where a
 * segment crosses that line, the stage inserts the crossing point, and it begins a figure only at
 * its first kept point. CreatePolygonClipper chains one stage for each edge.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Spatial.Utilities
{
    public class SutherlandClippingPipeline : Pipeline
    {
        private readonly StandardLine _clip;
        private Point _prevPosition;
        private bool _prevValid;
        private bool _hasBegunFigure;
        private Point _lastPoint;
        private SpatialType _type;

        public SutherlandClippingPipeline(Point point1, Point point2)
        {
            _clip = new StandardLine(point1, point2);
        }

        public override void BeginGeometry(SpatialType type)
        {
            _type = type;
            base.BeginGeometry(type);
        }

        public override void BeginFigure(Point position)
        {
            _prevPosition = position;
            _prevValid = _clip.IsValid(position);
            _lastPoint = null;
            // A figure that starts outside is not begun here. It begins at the first kept point,
            // and a figure lying wholly outside forwards nothing.
            if (_prevValid)
            {
                base.BeginFigure(position);
                _hasBegunFigure = true;
            }
            else
                _hasBegunFigure = false;

        }

        public override void LineTo(Point position)
        {
            var isValid = _clip.IsValid(position);
            // Take a clip line from longitude 0, latitude 0 to latitude 1: it keeps longitudes of
            // 0 and above. A segment from (-1,0) to (1,0) crosses at (0,0), which opens the figure
            // before (1,0) is sent.
            if (_prevValid != isValid)
            {                
                Point intersection;
                _clip.Intersect(new StandardLine(_prevPosition, position), out intersection); //Returns x and y values in Latitude and Longitude

                //Make sure the two points are not the same point.
                if (!AreSimilar(intersection, _prevPosition))
                {
                    var toSendFirst = !_hasBegunFigure;
                    // A crossing equal to the current point is not sent here, because the
                    // kept-point branch below sends it.
                    if (!AreSimilar(intersection, position))
                        SendPosition(intersection);
                    else
                        intersection = position;
                    //need to send last point to close the poly later.
                    if (toSendFirst && (_type == SpatialType.Polygon))
                        _lastPoint = intersection;
                }
            }

            if (isValid)
            {
                SendPosition(position);
            }
            _prevPosition = position;
            _prevValid = isValid;
        }

        private void SendPosition(Point position)
        {
            if (!_hasBegunFigure)
            {
                base.BeginFigure(position);
                _hasBegunFigure = true;
            }
            else
                base.LineTo(position);
        }

        public override void EndFigure()
        {
            // For polygons the entry crossing is added again, so the clipped ring ends where it
            // began.
            if (_lastPoint != null)
            {
                base.LineTo(_lastPoint);
                _lastPoint = null;
            }
            if(_hasBegunFigure)
                base.EndFigure();
        }

        private bool AreSimilar(Point p1, Point p2)
        {
            return p1.Latitude == p2.Latitude && p1.Longitude == p2.Longitude;
        }

        public static SutherlandClippingPipeline CreatePolygonClipper(IEnumerable<Point> points, IPipeline next)
        {
            SutherlandClippingPipeline result = null;
         
            var en = points.GetEnumerator();

            if (!en.MoveNext())
                throw new ArgumentException("Must have at least 2 points", "points");

            var p1 = en.Current;
            
            while (en.MoveNext())
            {
                var p2 = en.Current;  
                // Each new stage wraps the previous one, so the returned stage handles the last
                // edge. The region is closed only if the last point repeats the first, as in
                // Rectangle.ToPointCycle, whose clockwise order keeps the inside to the right.
                result = new SutherlandClippingPipeline(p1, p2) { Next = next };
                next = result;
                p1 = p2;
            }

            // A single point gives no edge and is rejected, as an empty sequence is.
            if (result == null)
                throw new ArgumentException("Must have at least 2 points", "points");

            return result;
        }

        private class StandardLine
        {
            public readonly double _a;
            public readonly double _b;
            public readonly double _c;

            public StandardLine(Point p1, Point p2)
            {
                // The coefficients satisfy a*lon + b*lat = c at both points. For (0,0) to (0,1)
                // they are a = 1, b = 0, c = 0.
                _a = p2.Latitude - p1.Latitude;
                _b = p1.Longitude - p2.Longitude;
                _c = _a*p1.Longitude + _b*p1.Latitude;
            }

            public bool IsValid(Point p)
            {
                return (_a*p.Longitude + _b*p.Latitude) >= _c;
            }

            public bool Intersect(StandardLine other, out Point p)
            {
                // A zero determinant means the lines are parallel, so no crossing point is
                // produced.
                var det = _a*other._b - other._a*_b;
                if (det == 0)
                {
                    p = null;
                    return false;
                }
                p = new Point {Longitude = (other._b*_c - _b*other._c)/det, Latitude = (_a*other._c - other._a*_c)/det};
                return true;
            }
        }
    }
}
