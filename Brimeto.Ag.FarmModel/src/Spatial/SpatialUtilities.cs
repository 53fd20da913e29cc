using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// Various utility functions for spatial data and other geometric calculations
    /// </summary>
    public static class SpatialUtilities
    {
        /// <summary>
        /// Mean Earth Radius in meters as defined in the WGS 84 spatial reference system.
        /// </summary>
        public const double EarthRadiusInMeters = 6371000.0;

        /// <summary>
        /// Square Meters per Earth Radius
        /// </summary>
        public const double EarthRadiusInSqMeters = EarthRadiusInMeters * EarthRadiusInMeters;

        /// <summary>
        /// Converts a value from Latitude or Longitude in degrees to radians.
        /// </summary>
        public static double DegreesToRadians(double value)
        {
            // One degree is about 0.01745 radians, so 180 degrees gives pi.
            return value*(Math.PI/180.0);
        }

        /// <summary>
        /// Converts a value in radians to Latitude or Longitude in degrees.
        /// </summary>
        public static double RadiansToDegrees(double value)
        {
            return value*(180.0/Math.PI);
        }

        /// <summary>
        /// Calculates the distance in meters between two latitude and longitude pairs
        /// <para>Haversine formula: http://en.wikipedia.org/wiki/Haversine_formula </para>
        /// </summary>
        public static double GetDistance(this Point pt1,Point pt2)
        {
            // Haversine gives a central angle in radians; multiplying by the mean radius turns it
            // into metres along the sphere, so 0.001 rad is about 6371 m.
            var result = GetDistanceInRadians(pt1.Longitude, pt1.Latitude, pt2.Longitude, pt2.Latitude) * EarthRadiusInMeters;

            return result;
        }
        /// <summary>
        /// Same as the Point overload but takes raw degrees; note the argument order is longitude
        /// first, then latitude.
        /// </summary>
        public static double GetDistance(double lon1, double lat1, double lon2, double lat2)
        {
            var result = GetDistanceInRadians(lon1, lat1, lon2, lat2) * EarthRadiusInMeters;
            return result;
        }
        /// <summary>
        /// Calculates the distance in Radians between two latitude and longitude pairs
        /// <para>Haversine formula: http://en.wikipedia.org/wiki/Haversine_formula</para>
        /// </summary>
        public static double GetDistanceInRadians(Point pt1, Point pt2)
        {
            return GetDistanceInRadians(pt1.Longitude, pt1.Latitude, pt2.Longitude, pt2.Latitude);
        }
        /// <summary>
        /// Calculates the distance in Radians between two latitude and longitude pairs
        /// <para>Haversine formula: http://en.wikipedia.org/wiki/Haversine_formula</para>
        /// </summary>
        public static double GetDistanceInRadians(double lon1, double lat1, double lon2, double lat2)
        {
            double lat1InRadians = DegreesToRadians(lat1);
            double lon1InRadians = DegreesToRadians(lon1);
            double lat2InRadians = DegreesToRadians(lat2);
            double lon2InRadians = DegreesToRadians(lon2);

            double deltaLongitudeInRadians = lon2InRadians - lon1InRadians;
            // The haversine form stays accurate for very short distances, where a cosine-based
            // formula loses precision on field-scale spacing.
            double sinOfHalfDeltaLatitude = Math.Sin((lat2InRadians - lat1InRadians) / 2);
            double sinOfHalfDeltaLongitude = Math.Sin(deltaLongitudeInRadians / 2);

            double haversine = sinOfHalfDeltaLatitude * sinOfHalfDeltaLatitude + Math.Cos(lat1InRadians) * Math.Cos(lat2InRadians) * sinOfHalfDeltaLongitude * sinOfHalfDeltaLongitude;
            // Rounding can push haversine slightly above 1 for near-antipodal points, which would
            // make Asin return NaN; field-sized inputs stay well below that.
            return 2 * Math.Asin(Math.Sqrt(haversine));
        }
        /// <summary>
        /// Calculates the distance in meters for the length of the line
        /// </summary>
        public static double GetLength(Line line)
        {
            double length = 0;
            // Sums consecutive segments only; a line with zero or one point has length 0 and the
            // line is not closed back to its start.
            for (int i = 0; i < line.Count - 1; i++)
            {
                length += GetDistance(line[i], line[i + 1]);
            }
            return length;
        }
        /// <summary>
        /// Calculates the area within a MultiPolygons perimeter
        /// </summary>
        public static double GetArea(MultiPolygon multiPolygon)
        {
            double totalMeters = 0;
            // Polygon areas are simply added, so overlapping polygons are counted twice.
            foreach (var polygon in multiPolygon)
            {
                totalMeters += GetArea(polygon);
            }

            return totalMeters;
        }
        /// <summary>
        /// Calculates the area within a polygons perimeter
        /// </summary>
        public static double GetArea(this Polygon polygon)
        {
            double total = 0;
            // The first ring is taken as the outer boundary and every later ring as a hole
            // subtracted from it.
            double sign = 1;
            foreach (var ring in polygon)
            {
                total += GetArea(ring) * sign;
                sign = -1;
            }
            return total;
        }

        /// <summary>
        /// Calculates the area within a points perimeter
        /// </summary>
        public static double GetArea(List<Point> points)
        {
            // Fewer than three points cannot enclose area, so the result is 0.
            if (points.Count <= 2)
                return 0;

            double calcArea = 0.0f;
            // Fans the ring into triangles from points[0]; signed excesses let concave parts
            // cancel correctly. A closed ring's repeated last point adds a degenerate triangle
            // worth zero.
            for (int i = 1; i < points.Count - 1; i++)
            {
                calcArea += SphericalExcess(points[0], points[i], points[i + 1], true);
            }

            // Abs makes the result independent of ring winding; steradians times R squared give
            // square metres.
            return Math.Abs(calcArea * EarthRadiusInSqMeters);
        }
        /// <summary>
        /// Calculate the SphericalExcess of a triangle to determine its area
        /// <para>http://en.wikipedia.org/wiki/Solid_angle#Tetrahedron </para>
        /// </summary>
        public static double SphericalExcess(Point c1, Point c2, Point c3, bool signed = true)
        {
            var vertices  = new[] { c1, c2, c3, c1 };
            var  sides = new double[3];
            double perimeter = 0;
            for (int i = 0; i < 3; i++)
            {
                // Sides are central angles in radians, which L'Huilier's theorem needs.
                sides[i] = GetDistanceInRadians(vertices[i], vertices[i + 1]);
                perimeter += sides[i]; //sum of all sides[i]
            }
            var semiPerimeter = perimeter/ 2;
            
            var tangentProduct = Math.Tan(semiPerimeter / 2);
            for (int i = 0; i < 3; i++)
            {
                // L'Huilier's theorem: tan(E/4) = sqrt(tan(s/2) * product of tan((s - a)/2)) over
                // the three sides.
                tangentProduct *= Math.Tan((semiPerimeter-sides[i])/2); 
            }
            // Abs guards against tiny negative products from rounding, which would make Sqrt
            // return NaN.
            var equation = 4*Math.Atan(Math.Sqrt(Math.Abs(tangentProduct)));
            
            //Sign
            if (!signed)
                return equation;

            // Each vertex becomes a unit vector on the sphere so the triple product can give the
            // triangle's orientation.
            var latlongs = new double[3][];
            for (int i = 0; i < 3; i++)
            {
                latlongs[i] = new double[3];
                var x = DegreesToRadians(vertices[i].Latitude);
                var z = DegreesToRadians(vertices[i].Longitude);
                latlongs[i][0] = Math.Cos(x) * Math.Cos(z);
                latlongs[i][1] = Math.Cos(x) * Math.Sin(z);
                latlongs[i][2] = Math.Sin(x);
            }

            // The determinant of the three unit vectors is their triple product; its sign tells
            // whether the triangle winds clockwise or counter-clockwise seen from outside.
            var _Det = latlongs[0][0] * latlongs[1][1] * latlongs[2][2] + latlongs[1][0] * latlongs[2][1] * latlongs[0][2] + latlongs[2][0] * latlongs[0][1] * latlongs[1][2]
                - latlongs[0][0] * latlongs[2][1] * latlongs[1][2] - latlongs[1][0] * latlongs[0][1] * latlongs[2][2] - latlongs[2][0] * latlongs[1][1] * latlongs[0][2];
              // A zero determinant (collinear or repeated points) is given sign -1, but its excess
              // is zero anyway.
              var sign = _Det > 0 ? 1 : -1;
            return equation * sign;
        }

        /// <summary>
        /// Calculates the heading in degrees between two points
        /// </summary>
        public static double GetHeading(Point pt1, Point pt2)
        {
            return GetHeading(pt1.Latitude, pt1.Longitude, pt2.Latitude, pt2.Longitude);
        }

        /// <summary>
        /// Calculates the heading in degrees between two sets of lat/long values
        /// </summary>
        public static double GetHeading(double lat1, double lon1, double lat2, double lon2)
        {
            return RadiansToDegrees(GetHeadingInRadians(lat1, lon1, lat2, lon2));
        }


        /// <summary>
        /// Calculates the heading in radians between two points
        /// <para>From navigation scripts: http://www.movable-type.co.uk/scripts/latlong.html </para>
        /// </summary>
        public static double GetHeadingInRadians(Point pt1, Point pt2)
        {
            return GetHeadingInRadians(pt1.Latitude, pt1.Longitude, pt2.Latitude, pt2.Longitude);
        }

        /// <summary>
        /// Calculates the heading in radians between two sets of lat/long values
        /// <para>From navigation scripts: http://www.movable-type.co.uk/scripts/latlong.html </para>
        /// </summary>
        public static double GetHeadingInRadians(double lat1, double lon1, double lat2, double lon2)
        {
            double lat1InRadians = DegreesToRadians(lat1);
            double lon1InRadians = DegreesToRadians(lon1);
            double lat2InRadians = DegreesToRadians(lat2);
            double lon2InRadians = DegreesToRadians(lon2);
            var deltaLongitudeInRadians = lon2InRadians - lon1InRadians;
            var y = Math.Sin(deltaLongitudeInRadians) * Math.Cos(lat2InRadians);
            var x = Math.Cos(lat1InRadians) * Math.Sin(lat2InRadians) - Math.Sin(lat1InRadians) * Math.Cos(lat2InRadians) * Math.Cos(deltaLongitudeInRadians);
            // Atan2 returns -180..180 degrees; adding 360 and taking the remainder maps the
            // heading to 0..360, so due west becomes 270 rather than -90.
            return DegreesToRadians((RadiansToDegrees(Math.Atan2(y, x)) + 360.0) % 360.0);
        }
        /// <summary>
        /// Calculate the perimeter of a multipolygon
        /// </summary>
        public static double GetPerimeter(MultiPolygon multiPolygon)
        {
            // Only the first polygon's perimeter is counted; any others are ignored.
            if (multiPolygon[0] != null)
                return GetPerimeter(multiPolygon[0]); //Should only have 1 polygon
            return 0.0;
        }
        /// <summary>
        /// Calculate the perimeter of a given polygon
        /// </summary>
        public static double GetPerimeter(this Polygon polygon)
        {

            // Only the outer ring is measured; holes add nothing to the perimeter.
            var area = polygon[0]; //Should only have 1 set of points
            if (area != null)
            {
                double outsideVol = 0;
                for (int i = 0; i < area.Count; i++)
                {
                    var point = area[i];
                    // Stops at the last index, so no segment is taken past the end of the ring.
                    if (i == area.Count - 1) //last point so return value
                    {
                        return outsideVol;
                    }
                    var nextPoint = area[i + 1];
                    outsideVol += GetDistance(point, nextPoint);
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Finds the center of a circle.
        /// </summary>
        /// <param name="line">A line containing the boundary of the circle. The line should be
        /// a closed loop as generated by a pass using the circular fit pattern.</param>
        /// <returns>Returns the location of the center of the circle. If the line is not a closed
        /// loop, then the center will not be precisely located.</returns>
        public static Point CalculateCenter(Line line)
        {
            double radius;
            return CalculateCenter(line, out radius);
        }

        public static Point CalculateCenter(Line line, out double radius)
        {
            Point center = null;
            radius = 0;
            // Points are projected onto a flat plane touching the first point, so the circle fit
            // works in metres east and north.
            LocalTangentPlane InterimPlan = new LocalTangentPlane(line[0], null);

            int pointCount = line.Count;

            // A line with fewer than four points is rejected with a null centre and a radius of 0.
            if (pointCount < 4)
            {
                return null;   //local exit - center not found   //  a circle has to have more than 3 points to be properly defined.
            }
            List<LtpENU> Points0 = new List<LtpENU>();

            foreach (Point p in line)
            {
                Points0.Add(InterimPlan.Project(p));
            }
            var X = new double[3, 3];
            var  Xinv = new double[3, 3];
            var W = new double[3];
            var  V = new double[3];
            var updateCount = 0;

            double MaximumAllowableRadiusMetersFor25acreCircle = 1609.34;         //We are not expecting it to find anything greater then this.
            double X_09 = double.MaxValue;          //Start with a large value for the first cut through.

            double DeltaX = 0.0;
            double DeltaY = 0.0;

            double IterationDesiredAccuracy = 1.0;

            double Emean, Nmean;

            //create the Aij matrix.
            if (line.Count >= 4)
            {
                double[] Ri = new double[pointCount + 1];   //  Dist**2
                double Aij0, Aij1, Aij2, Aij3, Aij4, Aij5, Aij6, Aij7, Aij8;
                double detA;

                // The first guess for the centre is the centroid of the projected points.
                Emean = 0.0;         //clear these for the first guess.
                Nmean = 0.0;


                foreach (LtpENU Pin in Points0)
                {
                    Emean += Pin.E;
                    Nmean += Pin.N;
                }

                Emean /= pointCount;
                Nmean /= pointCount;

                double X_09_0;
                short InterimDroppedPointsCount;
                do
                {
                    updateCount++;

                    X_09_0 = X_09;
                    InterimDroppedPointsCount = 0;
                    X_09 = double.MaxValue;   //set to large value

                    for (int i0 = 0; i0 < pointCount; i0++)
                    {
                        // Squared distance of each point from the current centre guess.
                        Ri[i0] = Math.Pow(Points0[i0].E - Emean, 2) + Math.Pow(Points0[i0].N - Nmean, 2);
                    }

                    // Builds the 3x3 normal matrix of the least-squares fit over the columns (r
                    // squared, dE, dN).
                    for (int i = 0; i < 3; i++)
                    {
                        for (int j = 0; j < 3; j++)
                        {
                            double colprodtemp = 0d;
                            for (int ii = 0; ii < pointCount; ii++)
                            {
                                double temp1, temp2;
                                if (i == 0)
                                {
                                    temp1 = Ri[ii];
                                }
                                else
                                {
                                    if (i == 1)
                                    {
                                        temp1 = Points0[ii].E - Emean;
                                    }
                                    else
                                    {
                                        temp1 = Points0[ii].N - Nmean;
                                    }
                                }

                                if (j == 0)
                                {
                                    temp2 = Ri[ii];
                                }
                                else
                                {
                                    if (j == 1)
                                    {
                                        temp2 = Points0[ii].E - Emean;
                                    }
                                    else
                                    {
                                        temp2 = Points0[ii].N - Nmean;
                                    }
                                }

                                colprodtemp += temp1 * temp2;
                            }
                            X[i, j] = colprodtemp;
                        }
                    }

                    //Calculate the inverse here.
                    Aij5 = X[1, 1] * X[2, 2] - X[1, 2] * X[2, 1];
                    Aij2 = X[1, 2] * X[2, 0] - X[1, 0] * X[2, 2];
                    Aij6 = X[1, 0] * X[2, 1] - X[1, 1] * X[2, 0];
                    Aij3 = X[0, 2] * X[2, 1] - X[0, 1] * X[2, 2];
                    Aij0 = X[0, 0] * X[2, 2] - X[0, 2] * X[2, 0];
                    Aij7 = X[0, 1] * X[2, 0] - X[0, 0] * X[2, 1];
                    Aij1 = X[0, 1] * X[1, 2] - X[0, 2] * X[1, 1];
                    Aij8 = X[0, 2] * X[1, 0] - X[0, 0] * X[1, 2];
                    Aij4 = X[0, 0] * X[1, 1] - X[1, 0] * X[0, 1];

                    detA = X[0, 0] * Aij5 + X[0, 1] * Aij2 + X[0, 2] * Aij6;
                    // A singular matrix leaves X_09 at MaxValue, so no update happens and the loop
                    // ends.
                    if (detA != 0)
                    {
                        double InvDetA = 1.0 / detA;
                        Xinv[0, 0] = Aij5 * InvDetA;
                        Xinv[0, 1] = Aij3 * InvDetA;
                        Xinv[0, 2] = Aij1 * InvDetA;

                        Xinv[1, 0] = Aij2 * InvDetA;
                        Xinv[1, 1] = Aij0 * InvDetA;
                        Xinv[1, 2] = Aij8 * InvDetA;

                        Xinv[2, 0] = Aij6 * InvDetA;
                        Xinv[2, 1] = Aij7 * InvDetA;
                        Xinv[2, 2] = Aij4 * InvDetA;

                        if (Xinv[0, 0] == 1E100 && Xinv[1, 1] == 1E100)
                        {
                            X_09 = double.MaxValue;    //abort this guess and try another, a good center woud not give exact zero for predicted radius - something is wrong.
                        }
                        else
                        {
                            W[0] = 0.0;

                            for (int i = 0; i < pointCount; i++)
                            {
                                W[0] += Ri[i];
                            }
                            W[1] = 0.0;

                            for (int i = 0; i < pointCount; i++)
                            {
                                W[1] += (Points0[i].E - Emean);
                            }

                            W[2] = 0.0;

                            for (int i = 0; i < pointCount; i++)
                            {
                                W[2] += (Points0[i].N - Nmean);
                            }

                            V[0] = Xinv[0, 0] * W[0] + Xinv[0, 1] * W[1] + Xinv[0, 2] * W[2];      //  Note, Xp = Xinv, V = SS, V0, V1, V2

                            V[1] = Xinv[1, 0] * W[0] + Xinv[1, 1] * W[1] + Xinv[1, 2] * W[2];

                            V[2] = Xinv[2, 0] * W[0] + Xinv[2, 1] * W[1] + Xinv[2, 2] * W[2];

                            //  now get the residual
                            if (V[0] != 0)
                            {
                                // Radius estimate from the fitted coefficients; it is only
                                // meaningful when V[0] is nonzero, otherwise X_09 keeps MaxValue.
                                X_09 = Math.Abs(Math.Sqrt(Math.Abs(4d * V[0] + V[1] * V[1] + V[2] * V[2])) / (2f * V[0]));
                            }

                            // Fits larger than about 1609 m are rejected as implausible for these
                            // passes.
                            if (X_09 <= MaximumAllowableRadiusMetersFor25acreCircle)
                            {
                                // The count is the radius divided by the 1 m accuracy, so any
                                // radius of 1 m or more continues the iteration; a radius below 1
                                // m stops it and no centre is returned.
                                InterimDroppedPointsCount = (short)(X_09 / IterationDesiredAccuracy);

                                if (InterimDroppedPointsCount > 0)
                                {
                                    //  good value - update as best fit
                                    DeltaX = -V[1] / (2.0 * V[0]);
                                    // The fitted centre offset relative to the current guess,
                                    // which is then moved to the new centre.
                                    DeltaY = -V[2] / (2.0 * V[0]);

                                    Emean += DeltaX;
                                    Nmean += DeltaY;
                                }
                            }
                        }
                    }
                } while (InterimDroppedPointsCount > 0 && updateCount < 9 && Math.Abs(X_09 - X_09_0) > 0.0001);

                if (InterimDroppedPointsCount > 0)
                {
                    // Takes the updated centre, which already includes the last offset, as the
                    // ENU position before unprojecting back to latitude and longitude.
                    DeltaX = Emean;
                    DeltaY = Nmean;

                    var interimLPEn = new LtpENU() { E = DeltaX, N = DeltaY, U = 0d };
                    var interimPoint = InterimPlan.Unproject(interimLPEn);

                    //convert back to Point type.
                    center = new Point(interimPoint.Longitude,interimPoint.Latitude);
                    radius = X_09;
                }
            }
            return center;
        }

        ///<summary>
        /// Calculates a point given a point, heading, and distance between points
        ///</summary>
        ///<param name="pointA">Starting Point</param>
        ///<param name="heading">Heading in degrees</param>
        ///<param name="distance">Distance between points in meters</param>
        ///<returns>Returns a new Point</returns>
        public static Point CalculatePoint(Point pointA, double heading, double distance)
        {
            heading = DegreesToRadians(heading);
            double latARadians = DegreesToRadians(pointA.Latitude);
            double lonARadians = DegreesToRadians(pointA.Longitude);
            // Angular distance in radians, so 6371 m covers 0.001 rad.
            double d = distance / EarthRadiusInMeters;  // d = angular distance covered on earth's surface
            double latCRadians = Math.Asin(Math.Sin(latARadians) * Math.Cos(d) + Math.Cos(latARadians) * Math.Sin(d) * Math.Cos(heading));
            double dlon = Math.Atan2(Math.Sin(heading) * Math.Sin(d) * Math.Cos(latARadians), Math.Cos(d) - Math.Sin(latARadians) * Math.Sin(latCRadians));
            double lonCRadians = lonARadians + dlon;


            // Wraps longitude into -pi..pi; with a longitude of pi plus 0.1 the result is -pi plus
            // 0.1.
            lonCRadians = (lonCRadians + 3.0 * Math.PI) % (2.0 * Math.PI) - Math.PI; // normalise to -180...+180

            // Altitude is carried over unchanged from the start point.
            return new Point{Latitude=RadiansToDegrees(latCRadians),Longitude=RadiansToDegrees(lonCRadians),Altitude=pointA.Altitude};
        }

        /// <summary>
        /// Utility function to check whether the distance between two points matches a given distance
        /// </summary>
        /// <param name="pointA">First point to compare</param>
        /// <param name="pointB">Second point to compare</param>
        /// <param name="compareDistance">Expected distance in meters between the points</param>
        /// <returns>true if the distance between them is within 0.1 meters of compareDistance.</returns>
        public static bool IsCalculatedPoint(Point pointA, Point pointB, double compareDistance)
        {
            // The 0.1 m tolerance absorbs rounding from the spherical round trip.
            return Math.Abs(GetDistance(pointA, pointB) - compareDistance) < 0.1;
        }

    }
}
