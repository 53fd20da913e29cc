/*
 * Static geometry helpers for the Shp types: they convert points and shapes between lat/lon
 * degrees and spherical Mercator meters, and UTM coordinates to lat/lon. They also measure
 * distances and areas, build convex hulls, sort rings into outer and inner polygons, splice rings
 * together and simplify rings and lines. Whether a point is in degrees or meters is decided per
 * point by range alone, so the projection methods accept data of either kind. Distance and area
 * are computed in Mercator meters and then multiplied by the cosine of the latitude, once for
 * lengths and squared for areas. The static min_polygon_size is read by ST_ForceRHR, and so it
 * also affects mergeInnerRings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALLELOR.Shp
{
    internal class GeomUtility
    {
        /// <summary>
        /// Area threshold used by ST_ForceRHR: any ring whose absolute calcArea() is at or below it
        /// is dropped. At its default of 0 only zero-area rings are dropped; being static, a value
        /// set here applies to every later call.
        /// </summary>
        public static double min_polygon_size;

        /// <summary>
        /// Convert all measurements to Meters instead of Lat/Long.
        /// </summary>
        /// <param name="pointIn"></param>
        /// <returns></returns>
        public static ShpPoint projectToMercator(ShpPoint pointIn)
        {
            //We're already in Mercator
            if (Math.Abs(pointIn.lat) > 90 || Math.Abs(pointIn.lon) > 180)
            {
                // The test is by range only. A point outside ±90 latitude or ±180 longitude is
                // taken as already projected and is returned as the same instance. A point inside
                // that range is treated as degrees, even when its values are meters near the
                // origin.
                return pointIn;
            }
            // Longitude scales linearly so that 180 degrees maps to 20037508.34 m; for example 90
            // becomes 10018754.17.
            double newLon = (pointIn.lon) * 20037508.34 / 180;
            // Latitude goes through ln(tan(45° + lat/2)), converted back to degrees before the
            // same linear scale. Example: lat 45 gives tan(67.5°) = 2.4142, ln = 0.8814 rad =
            // 50.50°, then 50.50 × 20037508.34 / 180 ≈ 5621521 m; lat 0 gives 0. At ±90 the
            // tangent is huge or zero, so the result is huge or infinite.
            double newLat = Math.Log(Math.Tan((90 + pointIn.lat) * Math.PI / 360)) / (Math.PI / 180);
            newLat = newLat * 20037508.34 / 180;
            // ShpPoint takes x (longitude or easting) first, then y.
            return new ShpPoint(newLon, newLat);
        }

        public static ShpMultiLine projectToMercator(ShpMultiLine linesIn)
        {
            var results = new ShpMultiLine();
            foreach (ShpLine l in linesIn)
            {
                // l is typed ShpLine, so the ShpLine overload is chosen; it returns a ShpLine
                // typed as ShpRing.
                results.Add(projectToMercator(l));
            }
            return results;
        }
        public static ShpRing projectToMercator(ShpLine lineIn)
        {
            // A new line is built so the input list is left unchanged, though points already in
            // meters are the same objects as the input's.
            ShpLine newLine = new ShpLine();
            foreach (ShpPoint point in lineIn)
            {
                newLine.Add(projectToMercator(point));
            }
            return newLine;
        }

        public static ShpPolygon projectToMercator(ShpPolygon polyIn)
        {
            var results = new ShpPolygon();
            foreach (var ring in polyIn)
            {
                // Each ring goes through the ShpRing overload, which returns a plain ShpRing.
                results.Add(projectToMercator(ring));
                
            }
            return results;
        }

        public static ShpRing projectToMercator(ShpRing ringIn)
        {
            ShpRing ring = new ShpRing();
            foreach( ShpPoint point in ringIn )
            {
                ring.Add( projectToMercator( point ) );
            }
            return ring;
        }
        public static ShpPoint projectToMercator(double lat, double lon)
        {
            // Parameters come as (lat, lon) but ShpPoint expects (x = lon, y = lat), hence the
            // swap.
            return projectToMercator(new ShpPoint(lon, lat));
        }

        public static ShpExtents projectToMercator(ShpExtents extents)
        {
            return new ShpExtents(projectToMercator( extents.min_pt ), projectToMercator( extents.max_pt ));
        }

        public static ShpPoint projectToLatLon(double x, double y)
        {
            // Here x comes first, the reverse of the (lat, lon) order of projectToMercator(double,
            // double).
            return projectToLatLon(new ShpPoint(x, y));
        }

        public static ShpExtents projectToLatLon(ShpExtents extents)
        {
            // Each corner is converted on its own by the range test in projectToLatLon(ShpPoint).
            return new ShpExtents(projectToLatLon(extents.min_pt), projectToLatLon(extents.max_pt));
        }

        public static ShpPolygon projectToLatLon(ShpPolygon polygon)
        {
            // Fresh rings and a fresh polygon are built; the input collection is not changed.
            ShpPolygon newPolygon = new ShpPolygon();
            foreach (ShpRing ring in polygon)
            {
                ShpRing newRing = new ShpRing();
                foreach (ShpPoint point in ring)
                {
                    ShpPoint newPoint = projectToLatLon(point);
                    newRing.Add(newPoint);
                }
                newPolygon.Add(newRing);
            }
            return newPolygon;
        }

        /// <summary>
        /// Convert to Lat/Lon instead of Meters.
        /// </summary>
        /// <param name="pointIn"></param>
        /// <returns></returns>
        public static ShpPoint projectToLatLon(ShpPoint pointIn)
        {
            //We're already in lat/lon
            if (Math.Abs(pointIn.lat) <= 90 && Math.Abs(pointIn.lon) <= 180)
            {
                // This is the reverse range test of projectToMercator. Points inside ±90/±180 are
                // returned as the same instance, so meter values near the origin are not
                // converted.
                return pointIn;
            }

            // Inverse of projectToMercator: both axes are first scaled back to degrees by 180 /
            // 20037508.34.
            double newLon = pointIn.lon / 20037508.34 * 180;
            double newLat = pointIn.lat / 20037508.34 * 180;
            // Undoes the ln(tan) step: lat = 2·atan(exp(y in radians)) − 90°. Example: y = 5621521
            // m → 50.50° → 0.8814 rad → exp = 2.4142 → atan = 67.5° → 135° − 90° = 45°, matching
            // the forward example.
            newLat = (180 / Math.PI) * (2 * Math.Atan(Math.Exp(newLat * Math.PI / 180)) - Math.PI / 2);
            return new ShpPoint(newLon, newLat);
        }

        /// <summary>
        /// Project point from UTM space with a given zone
        /// </summary>
        /// <param name="utmX"></param>
        /// <param name="utmY"></param>
        /// <param name="zone"></param>
        /// <returns></returns>
        public static ShpPoint projectToLatLon(double utmX, double utmY, double zone)
        {
            // Equatorial and polar radii of the WGS84 ellipsoid, in meters.
            double equatorialRadius, polarRadius;
            equatorialRadius = 6378137;
            polarRadius = 6356752.314245;

            // The value kept in 'flattening' is (√(a² − b²) / b)², the second eccentricity
            // squared, about 0.0067395 for these radii.
            double flattening = (Math.Pow(Math.Pow(equatorialRadius, 2.0) - Math.Pow(polarRadius, 2.0), 0.5) / polarRadius);
            flattening = Math.Pow(flattening, 2.0);

            // a² / b, the polar radius of curvature, about 6399593.6 m.
            double nuv = Math.Pow(equatorialRadius, 2.0) / polarRadius;
            // 0.9996 is the UTM scale factor on the central meridian.
            const double kay0 = 0.9996;

            // Removes the 500000 m false easting, so eee is the signed distance from the central
            // meridian.
            double eee = utmX - 500000;
            // The 10000000 m false northing is removed unconditionally, so utmY is handled as a
            // southern-hemisphere northing.
            double gee = utmY - 10000000;

            // Central meridian of the zone in degrees: zone 1 gives −177, zone 31 gives 3.
            double officialCentralMeridian = zone * 6.0 - 183.0;

            // First estimate of latitude in radians: the northing divided by a · k0.
            double rho = gee / (equatorialRadius * kay0);
            // Scale used to turn the easting and the northing residual into angular terms at the
            // estimated latitude.
            double kayNew = nuv / Math.Pow(1 + flattening * Math.Pow(Math.Cos(rho), 2.0), 0.5) * kay0;
            double epsilon = eee / kayNew;
            double beta1 = Math.Sin(2.0 * rho);
            double beta2 = beta1 * Math.Pow(Math.Cos(rho), 2.0);
            double beta3 = rho + beta1 / 2.0;
            double beta4 = (3.0 * beta3 + beta2) / 4.0;
            double beta5 = (5.0 * beta4 + Math.Pow(beta2 * Math.Cos(rho), 2.0)) / 3.0;

            // The bio and beta values are the coefficients and trigonometric terms of a series;
            // sexts, computed next, combines them into the scaled meridian arc length at rho.
            double bio1 = 3.0 / 4.0 * flattening;
            double bio2 = 5.0 / 3.0 * Math.Pow(bio1, 2.0);
            double bio3 = 35.0 / 27.0 * Math.Pow(bio1, 3.0);

            double sexts = kay0 * nuv * (rho - bio1 * beta3 + bio2 * beta4 - bio3 * beta5);
            // Residual between the given northing and the arc length at rho, scaled by kayNew; it
            // corrects rho below.
            double chi = (gee - sexts) / kayNew;

            double eta1 = flattening * Math.Pow(epsilon, 2.0) / 2.0 * Math.Pow(Math.Cos(rho), 2.0);
            double eta = epsilon * (1 - eta1 / 3.0);
            double epsilonCap = chi * (1 - eta1) + rho;
            // (exp(η) − exp(−η)) / 2 is sinh(η); deltaLambda is the longitude offset from the
            // central meridian in radians.
            double deltaLambda = Math.Atan((Math.Exp(eta) - Math.Exp(-1.0 * eta)) / 2.0 / Math.Cos(epsilonCap));

            double deltaPhi = Math.Atan(Math.Cos(deltaLambda) * Math.Tan(epsilonCap));
            // Longitude in degrees: the offset converted from radians, plus the zone's central
            // meridian.
            double lonOut = deltaLambda * 180 / Math.PI + officialCentralMeridian;
            // Latitude in degrees: rho corrected by a term in the difference deltaPhi − rho.
            double latOut = (rho + (1 + flattening * Math.Pow(Math.Cos(rho), 2.0) - 3 / 2.0 * flattening * Math.Sin(rho) * Math.Cos(rho) * (deltaPhi - rho)) * (deltaPhi - rho)) * 180 / Math.PI;


            return new ShpPoint(lonOut, latOut);
        }

        /// <summary>
        /// Convert to meters
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lon"></param>
        /// <param name="utm_x"></param>
        /// <param name="utm_y"></param>
        public static void latLonToMercator(double lat, double lon, out double? utm_x, out double? utm_y)
        {
            // Wraps the non-nullable overload; both outputs always receive values, never null.
            double a, b; latLonToMercator(lat, lon, out a, out b); utm_x = a; utm_y = b;
        }

        /// <summary>
        /// Convert to meters
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lon"></param>
        /// <param name="utm_x"></param>
        /// <param name="utm_y"></param>
        public static void latLonToMercator(double lat, double lon, out double utm_x, out double utm_y)
        {
            // Same formulas as projectToMercator(ShpPoint) but with no range test, so inputs are
            // always treated as degrees. Example: lat 0, lon 180 gives (20037508.34, 0).
            utm_x = lon * 20037508.34 / 180;
            utm_y = Math.Log(Math.Tan((90 + lat) * Math.PI / 360)) / (Math.PI / 180);
            utm_y = utm_y * 20037508.34 / 180;
        }

        public static double ST_Distance(double lon1, double lat1, double lon2, double lat2)
        {
            // Arguments are (lon1, lat1, lon2, lat2), matching ShpPoint's (x, y) order.
            ShpPoint pt1 = new ShpPoint(lon1, lat1);
            ShpPoint pt2 = new ShpPoint(lon2, lat2);

            return ST_Distance(pt1, pt2);
        }


        public static double ST_Distance(ShpPoint a, ShpPoint b)
        {
            // Both points are projected to Mercator; points already outside the degree range pass
            // through unchanged.
            ShpPoint pt1 = projectToMercator(a);
            ShpPoint pt2 = projectToMercator(b);

            //Account for 'flattening' of map toward poles in our measurements
            double avgLat = (a.lat + b.lat) / 2;
            // Mercator stretches lengths by 1 / cos(latitude), so the planar distance is
            // multiplied by the cosine of the mean latitude of the unprojected inputs. The guard
            // avoids the cosine at ±90. It also uses a factor of 1 when the inputs are meters
            // whose mean is beyond ±90.
            double avgLatSplay = (Math.Abs(avgLat) >= 90) ? 1.0 : Math.Cos(avgLat * Math.PI / 180);
            // Example: two points on the equator one degree apart are 111319.49 Mercator meters
            // apart, scaled by cos 0 = 1. The same pair at latitude 60 gives 111319.49 × 0.5 ≈
            // 55660 m.
            return Math.Sqrt(Math.Pow(pt1.lat - pt2.lat, 2) + Math.Pow(pt1.lon - pt2.lon, 2)) * avgLatSplay;
        }


        public static double ST_Distance(ShpPolygon p, ShpPoint checkPt)
        {
            // 999999 is the starting minimum. A polygon with no rings, or whose rings have fewer
            // than two points, returns 999999, and no larger distance is ever reported.
            double minDist = 999999;
            foreach (ShpRing r in p) minDist = Math.Min(ST_Distance(r, checkPt), minDist);
            return minDist;
        }


        public static double ST_Distance(ShpRing r, ShpPoint checkPt)
        {
            double minDist = 999999;
            // Measures each consecutive pair r[i]–r[i+1]; the closing edge is only covered when
            // the ring repeats its first point at the end.
            for (int i = 0; i < r.Count - 1; i++)
            {
                minDist = Math.Min(ST_Distance(r[i], r[i + 1], checkPt), minDist);
            }
            return minDist;
        }


        /// <summary>
        /// Distance from checkPt to the segment lineA–lineB. It finds the foot of the perpendicular
        /// in raw x/y and clamps it to the nearer endpoint when it falls outside the segment. It
        /// then measures with ST_Distance(ShpPoint, ShpPoint).
        /// </summary>
        public static double ST_Distance(ShpPoint lineA, ShpPoint lineB, ShpPoint checkPt)
        {
            //Reject points outside line segment
            bool roundWorld = (lineB.x - lineA.x) == 0; //Ugly 180 kludge
            double x, y;

            // Horizontal segments are tested first, so a zero-length segment also takes this
            // branch; the foot is directly above or below checkPt, at the segment's y.
            if (lineB.y - lineA.y == 0) // Special Case Horizontal Line
            {
                x = checkPt.x;
                y = lineA.y;
            }
            else if (roundWorld)
            {
                // Vertical segment (roundWorld): the foot has the segment's x and checkPt's y.
                x = lineA.x;
                y = checkPt.y;
            }
            else
            {
                double slope = (lineB.y - lineA.y) / (lineB.x - lineA.x);
                double offset = lineA.y - slope * lineA.x;
                double slopePerpendicular = (-1 / slope);

                // Intersection of the segment's line y = slope·x + offset with the perpendicular
                // through checkPt. Example: segment (0,0)–(2,2) and checkPt (2,0) give slope 1,
                // offset 0 and perpendicular slope −1, so x = (0 + 2 − 0) / 2 = 1 and y = 1.
                x = (checkPt.y - slopePerpendicular * checkPt.x - offset) / (slope - slopePerpendicular);
                y = slope * x + offset;
            }

            ShpPoint p1 = lineA, p2 = lineB;
            // Orders the endpoints so p1 is the lower one: by y for vertical segments, by x
            // otherwise.
            if (roundWorld && lineA.y > lineB.y) { p1 = lineB; p2 = lineA; }
            else if (lineA.x > lineB.x) { p1 = lineB; p2 = lineA; }

            ShpPoint closestPoint = new ShpPoint(x, y);
            // If the foot lies beyond either end of the segment's span, the nearer endpoint
            // replaces it; in the example above, (1,1) lies between x 0 and 2 and is kept.
            if (roundWorld && y < p1.y) closestPoint = p1;
            else if (x < p1.x) closestPoint = p1;
            else if (roundWorld && y > p2.y) closestPoint = p2;
            else if (x > p2.x) closestPoint = p2;

            // The result is in latitude-scaled meters, even though the foot was found in the
            // input's own units.
            return ST_Distance(closestPoint, checkPt);
        }

        /// <summary>
        /// Get the convex hull from a given point cloud.
        /// </summary>
        /// <param name="rawPoints"></param>
        /// <returns></returns>
        public static ShpPolygon ST_ConvexHull(List<ShpPoint> rawPoints)
        {
            // Fewer than two points cannot form a hull, so an empty polygon is returned.
            if (rawPoints.Count < 2)
            {
                return new ShpPolygon();
            }
            //Seed hull with first option
            ShpRing hull = new ShpRing();
            ShpPoint firstPoint = rawPoints[0];
            ShpPoint lastPoint = rawPoints[0];
            
            
            // Finds the leftmost and rightmost points. On ties the earliest in the list is kept,
            // since only a strictly smaller or larger x replaces it.
            foreach (ShpPoint sp in rawPoints)
            {
                if (sp.x < firstPoint.x) firstPoint = sp;
                if (sp.x > lastPoint.x) lastPoint = sp;
            }
            
            // If every point has the same x, both stay rawPoints[0] and an empty polygon is
            // returned.
            if (firstPoint == lastPoint)
            {
                return new ShpPolygon();
            }

            // The seed is a closed, flat ring: left → right → left. The first edge grows the upper
            // side and the return edge grows the lower side.
            hull.AddRange(new ShpPoint[]{firstPoint, lastPoint, firstPoint});

            // i only advances when an edge has no point outside it. After an insertion, the new
            // edge hull[i]–bestPoint is examined next, which takes the place of recursion.
            for (int i = 0; i < (hull.Count - 1);)
            {
                ShpPoint pt1 = hull[i];
                ShpPoint pt2 = hull[i + 1];
                double minX = Math.Min(pt1.x, pt2.x);
                double maxX = Math.Max(pt1.x, pt2.x);
                ShpPoint bestPoint = null;
                double area = 0;
                foreach (ShpPoint pt in rawPoints)
                {                    
                    if(pt.x < minX || pt.x > maxX) continue; //Don't wander outside of line segments.
                    // Cross product of (pt2 − pt1) and (pt2 − pt); a negative value means pt lies
                    // to the left when walking pt1 → pt2, which is outside this clockwise hull.
                    // Example: pt1 (0,0), pt2 (2,0) and pt (1,1) give 2 × (0 − 1) − 0 = −2. The
                    // most negative, i.e. farthest, point wins; collinear points (zero) are never
                    // added.
                    double triArea = (pt2.x - pt1.x) * (pt2.y - pt.y) - (pt2.y - pt1.y) * (pt2.x - pt.x);
                    if (triArea < area)
                    {
                        bestPoint = pt;
                        area = triArea;
                    }
                }


                if (bestPoint == null)
                {
                    ++i;
                    continue;
                }
                // Inserting between pt1 and pt2 keeps the ring closed and clockwise.
                hull.Insert(i + 1, bestPoint);     
            }
            // The single hull ring becomes the polygon's only ring.
            return new ShpPolygon() { hull };
        }
        
        /// <summary>
        /// Splits a ring list into polygons. Each ring with positive calcArea() starts a new
        /// polygon, and each following ring with zero or negative area joins it. Example: areas [+,
        /// −, −, +, −] give [[+, −, −], [+, −]]. Non-positive rings before the first positive one
        /// form a polygon of their own, and an empty input returns an empty list.
        /// </summary>
        public static List<ShpPolygon> splitOutIndividualPolygons(ShpPolygon polygon)
        {
            List<ShpPolygon> newPolies = new List<ShpPolygon>();
            ShpPolygon newPoly = null;
            
            foreach (ShpRing r in polygon)
            {
                double area = r.calcArea();
                if (area > 0)
                {
                    if(newPoly != null) 
                        newPolies.Add(newPoly);
                    
                    newPoly = new ShpPolygon();
                    newPoly.Add(r);
                    
                }
                else
                {
                    if (newPoly == null) newPoly = new ShpPolygon();
                    newPoly.Add(r);
                }
            }
            
            if(newPoly != null) 
                newPolies.Add(newPoly);
            
            return newPolies;
        }

        ///<Summary>
        /// Force the outer ring to be Clockwise and remove any invaid rings
        /// </Summary>
        [Obsolete("Use ST_ForceRHR() instead")]
         public static ShpPolygon ST_ForceRHRToMultiPolygon(List<ShpRing> rings)
         {
             // Concatenates the rings of every polygon from ST_ForceRHR into one polygon, each
             // outer followed by its inners.
             return ST_ForceRHR(rings).getShpPolygon();
         }


        public static ShpMultiPolygon ST_Multi(List<ShpPolygon> polygons)
        {
            ShpMultiPolygon newMultiPolygon = new ShpMultiPolygon();
            // The polygons are added as they are, not copied.
            newMultiPolygon.AddRange(polygons);
            return newMultiPolygon;
        }

        public static ShpMultiLine ST_Multi(List<ShpLine> lines)
        {
            ShpMultiLine result = new ShpMultiLine();
            result.AddRange(lines);
            return result;
        }
        public static ShpMultiLine ST_Multi(List<ShpMultiLine> multiLineList)
        {
            var result = new ShpMultiLine();
            foreach (var ml in multiLineList)
            {
                // The lines of every multi-line are appended in order, flattening them into one.
                result.AddRange(ml);
            }
            return result;
        }


        /// <summary>
        /// Creates RHR'd MultiPolygon from rings list.  Believes that large rings are outers and contain smaller rings as Innners.
        /// </summary>
        /// <returns>Array of RHR'd Shp Polygons</returns>
        public static ShpMultiPolygon ST_ForceRHR(List<ShpRing> rings_in)
        {
            // The list is copied so the sorting and nulling below leave the caller's list alone;
            // the rings themselves are shared and may be reversed in place.
            List<ShpRing> rings = new List<ShpRing>();
            rings.AddRange(rings_in);

            ShpRingSortOnArea snd = new ShpRingSortOnArea();
            // Each ring is only checked against the rings after it, so the comparer's order
            // decides which ring can become an outer of which.
            rings.Sort(snd);
            
            ShpMultiPolygon results = new ShpMultiPolygon();
            
            for (int i = 0; i < rings.Count; i++)
            {
                if (rings[i] != null)
                {
                    //check if the ring is too small
                    if (Math.Abs(rings[i].calcArea()) <= min_polygon_size)
                    {
                        // Too-small rings are dropped, whether they would have been outers or
                        // inners.
                        rings[i] = null;
                        continue;
                    }

                    ShpRing outer = rings[i];
                    // Nulling marks a ring as used, so no ring ends up in two polygons.
                    rings[i] = null;
                    ShpPolygon poly = new ShpPolygon();

                    //force the RHR on the outer ring (clockwise)
                    if(outer.calcArea() < 0)
                    {
                        // The ring is reversed in place, so the caller's ring object changes. The
                        // stored area is negated to match the new winding, and outers end with
                        // positive area.
                        outer.Reverse();
                        outer.area = outer.area * -1;
                    }

                    poly.Add(outer);

                    //loop through the rings after this one to add any inner rings (countercw)
                    for (int j = i + 1; j < rings.Count; j++)
                    {
                        if (rings[j] != null)
                        {
                            //check if the ring is too small
                            if (Math.Abs(rings[j].calcArea()) <= min_polygon_size)
                            {
                                rings[j] = null;
                                continue;
                            }

                            ShpRing nextRing = rings[j];

                            //we know this ring is smaller and contained in the current outer so it must be an inner
                            if (outer.contains(nextRing))
                            {
                                //force the RHR on the inner ring (counter-clockwise)
                                if (nextRing.calcArea() > 0)
                                {
                                    // Inners are made negative-area the same way. Any later ring
                                    // that outer.contains reports becomes an inner of the first
                                    // such outer, whatever its depth of nesting.
                                    nextRing.Reverse();
                                    nextRing.area = nextRing.area * -1;
                                }

                                poly.Add(nextRing);
                                rings[j] = null;
                            }
                        }
                    }

                    // Rings not claimed by any earlier outer become outers of their own polygons
                    // on later passes.
                    results.Add(poly);
                }
            }

            //remove any empty entries
            for (int i = rings.Count - 1; i >= 0; i--)
            {
                if (rings[i] == null)
                    rings.RemoveAt(i);
            }

            return results;
        }

        /// <summary>
        /// Joins all positive-area rings of the polygons into one outer ring. It repeatedly splices
        /// in the remaining ring whose nearest vertex pair to the growing outer is closest. It then
        /// appends every negative-area ring unchanged, and zero-area rings are dropped.
        /// </summary>
        public static ShpPolygon mergeOuterRings(List<ShpPolygon> polygons)
        {
            var rings = new List<ShpRing>();
            foreach (ShpPolygon polygon in polygons)
            {
                foreach (ShpRing ring in polygon)
                {
                    if (0.0 < ring.calcArea())
                    {
                        rings.Add(ring);
                    }
                }
            }

            // Needs at least one positive-area ring; with none, rings[0] throws. The first such
            // ring found seeds the merge.
            var outerRing = rings[0];
            rings.RemoveAt(0);

            while (0 < rings.Count())
            {
                int ringIndex = -1;
                int aIndex = -1;
                int bIndex = -1;
                double minDistance = double.MaxValue;
                for (int i = 0; i < rings.Count; ++i)
                {
                    int aInd, bInd;
                    double distance;
                    // A brute-force search over every remaining ring and, inside
                    // findNearestVertices, every vertex pair; the cost grows with the product of
                    // the vertex counts.
                    findNearestVertices(outerRing, rings[i], out aInd, out bInd, out distance);
                    if (distance < minDistance)
                    {
                        ringIndex = i;
                        minDistance = distance;
                        aIndex = aInd;
                        bIndex = bInd;
                    }
                }

                // The chosen ring is spliced in and removed, so the loop runs once per extra ring.
                outerRing = mergeRingsAtVertices(outerRing, rings[ringIndex], aIndex, bIndex);
                rings.RemoveAt(ringIndex);
            }

            var result = new ShpPolygon();
            result.Add(outerRing);

            foreach (ShpPolygon polygon in polygons)
            {
                foreach (ShpRing ring in polygon)
                {
                    // Inner rings are taken from the original polygons, not from the merged ring.
                    if (ring.calcArea() < 0.0)
                    {
                        result.Add(ring);
                    }
                }
            }

            return result;
        }

        public static ShpPolygon mergeInnerRings(ShpPolygon inputPolygon)
        {
            var result = new ShpPolygon();

            // ST_ForceRHR normalizes winding, drops rings at or below min_polygon_size and groups
            // inners under outers.
            var rhrPolygons = ST_ForceRHR(inputPolygon);
            foreach (ShpPolygon polygon in rhrPolygons)
            {
                // Each outer gets all of its inners spliced in at their nearest vertices, leaving
                // one ring per outer and no separate hole rings.
                if (0 < polygon.Count)
                {
                    var outerRing = polygon[0];
                    for (int i = 1; i < polygon.Count; ++i)
                    {
                        var ring = polygon[i];
                        int aIndex, bIndex;
                        double minDistance;
                        // Distances are measured to the outer as merged so far, so later holes may
                        // connect to vertices brought in by earlier ones.
                        findNearestVertices(outerRing, ring, out aIndex, out bIndex, out minDistance);

                        outerRing = mergeRingsAtVertices(outerRing, ring, aIndex, bIndex);
                    }
                    result.Add(outerRing);
                }
            }

            return result;
        }


        /// <summary>
        /// Splices ringB into ringA at ringA[splitA] and ringB[splitB]. The result is A's head up
        /// to splitA, then B from splitB around to splitB again, then A from splitA on. Example: A
        /// [a0,a1,a2,a0] with splitA 1 and B [b0,b1,b2,b0] with splitB 2 give
        /// a0,a1,b2,b0,b0,b1,b2,a1,a2,a0. Both split vertices appear twice, forming a zero-width
        /// bridge, and a closed B contributes its repeated point twice. Both indices must be valid;
        /// −1 throws.
        /// </summary>
        protected static ShpRing mergeRingsAtVertices(ShpRing ringA, ShpRing ringB, int splitA, int splitB)
        {
            ShpRing result = new ShpRing();
            for (int i = 0; i <= splitA; ++i)
            {
                result.Add(ringA[i]);
            }

            for (int i = splitB; i < ringB.Count; ++i) //back part of ringB
            {
                result.Add(ringB[i]);
            }

            for (int i = 0; i <= splitB; ++i) // front part of ringB
            {
                result.Add(ringB[i]);
            }

            for (int i = splitA; i < ringA.Count; ++i) //back part of ringA
            {
                result.Add(ringA[i]);
            }
            return result;
        }

        /// <summary>
        /// Compares every vertex of ringA with every vertex of ringB by ST_Distance, and the first
        /// pair with the smallest distance wins. If either ring is empty, both indices stay −1 and
        /// the distance stays double.MaxValue.
        /// </summary>
        protected static void findNearestVertices(ShpRing ringA, ShpRing ringB, out int a_index, out int b_index, out double minDistance)
        {
            minDistance = double.MaxValue;
            a_index = -1;
            b_index = -1;

            for (int i = 0; i < ringA.Count; ++i)
            {
                ShpPoint aPoint = ringA[i];
                for (int j = 0; j < ringB.Count; ++j)
                {
                    ShpPoint bPoint = ringB[j];
                    double distance = ST_Distance(aPoint, bPoint);
                    if (distance < minDistance)
                    {
                        minDistance = distance;
                        a_index = i;
                        b_index = j;
                    }
                }
            }
        }


        /// <summary>
        /// Splits a single polygon into multiple polygons wherever it intersects itself
        /// </summary>
        public static ShpPolygon removeSelfIntersect(ShpPolygon polygon)
        {
            // Cuts loops out of each ring. For each point it scans forward for the next later
            // point with the same coordinates. The points from it up to the match form a separate
            // ring and are left out of the main ring. Example: [A,B,C,B,D,A] yields [B,C,B] and
            // then [A,B,D,A]. Each ring's remaining points are added after its loops.
            ShpPolygon result = new ShpPolygon();

            new ShpRing();

            for (int i = 0; i < polygon.Count; i++)
            {
                ShpRing ring = polygon[i];
                ShpRing newRing = new ShpRing();

                for (int j = 0; j < ring.Count; j++)
                {
                    ShpPoint point = ring[j];

                    ShpRing tempRing = new ShpRing();
                    for (int k = j; k < ring.Count - 1; k++) //Skip the last point, it's just a duplicate of the first
                    {
                        ShpPoint tempPoint = ring[k];
                        // The matching point is added before the test, so each cut-out ring is
                        // closed.
                        tempRing.Add(tempPoint);

                        if (k != j && point.x == tempPoint.x && point.y == tempPoint.y)
                        {
                            result.Add(tempRing);
                            // The for-increment then moves j to k + 1. The point added to newRing
                            // next is the loop's start, which equals ring[k].
                            j = k;
                            break; //Go to the next point on the ring.
                        }
                    }
                    newRing.Add(point);
                }

                result.Add(newRing);
            }

            return result;
        }
        /// <summary>
        /// Return the heading from A to B.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <remarks>Flipping the point order so that the output is in radians from North</remarks>
        /// <returns></returns>
        public static double ST_Azimuth(ShpPoint a, ShpPoint b)
        {
            double deltaY = b.y - a.y;
            // The x difference is taken as a − b. Together with subtracting π/2, this turns
            // atan2's counterclockwise-from-east angle into an angle measured clockwise from
            // north.
            double deltaX = a.x - b.x;
            if (deltaX == 0 && deltaY == 0)
            {
                // Coincident points have no direction, so 0 (north) is returned.
                return 0;
            }
            double azimuth = Math.Atan2(deltaY, deltaX) - Math.PI / 2;
            // Adds 2π until the value is non-negative, so results lie in [0, 2π). Examples: b due
            // north of a gives 0, due east π/2, and due west −π/2 + 2π = 3π/2.
            for (; azimuth < 0; azimuth += 2 * Math.PI) ;
            return azimuth;
        }

        /// <summary>
        /// Given a point and a heading calculate where the point will end up after traveling a certain distance along the heading.
        /// </summary>
        /// <param name="point"></param>
        /// <param name="heading"></param>
        /// <param name="distance"></param>
        /// <returns></returns>
        public static ShpPoint getOffSetPoint(ShpPoint point, double heading, double distance)
        {
            // Uses the same convention as ST_Azimuth (0 = +y, π/2 = +x), in the point's own units,
            // with no projection. Example: (0,0) with heading π/2 and distance 10 gives (10, ~0).
            double newX = point.x + (Math.Sin(heading) * distance);
            double newY = point.y + (Math.Cos(heading) * distance);
            return new ShpPoint(newX, newY);
        }

        public static void ST_RemoveRepeatedPoints(IList<ShpPoint> ring)
        {
            // Empty lists throw from Last(). Walking back from the second-to-last point, each
            // point is compared by value with its successor and removed when equal, so runs
            // collapse to one. Example: [A,B,B,B,C] becomes [A,B,C]. Index 0 is never tested, so
            // [A,A,B] stays as it is; the last point is always kept.
            ShpPoint lastPoint = ring.Last();
            for (int i = (ring.Count - 2); i > 0; --i)
            {
                ShpPoint currentPoint = ring[i];
                if (currentPoint == lastPoint)
                {
                    ring.RemoveAt(i);
                }
                lastPoint = currentPoint;
            }
        }

        public static ShpPolygon ST_Simplify(ShpPolygon polygon, double simplifyTolerance)
        {
            ShpPolygon newPoly = new ShpPolygon();

            foreach (ShpRing ring in polygon)
            {
                ShpRing newRing = ST_Simplify(ring, simplifyTolerance);

                //Only include simplified polygon outer ring and inner ring if it is a valid polygon ui
                if (newRing.calcArea(true) != 0.0)
                {
                    // Rings whose area, recomputed by calcArea(true), is zero after simplifying
                    // are dropped; a ring collapsed to a line is one example.
                    newPoly.Add(newRing);
                }
            }
            return newPoly;
        }

        public static ShpRing ST_Simplify(ShpRing ring, double simplifyTolerance)
        {
            // Rings with fewer than three points are returned as the same instance; otherwise a
            // copy is simplified and the input is left alone.
            if (ring.Count < 3)
            {
                return ring;
            }
            // Swap notation to match poly design
            ShpRing points = new ShpRing();
            points.AddRange(ring);

            ShpPoint firstPoint = points[0];
            ShpPoint lastPoint = points[points.Count - 1];
            bool ringIsClosed = firstPoint.Equals(lastPoint);
            // Don't keep the first/last points if the ring is closed
            if (ringIsClosed)
            {
                // The closing duplicate is removed so simplification anchors on the first point
                // and the last distinct point; it is added back afterwards.
                points.RemoveAt(points.Count - 1);
            }

            // The throttle tolerance is defaulted too high, using meters per pixel will give a higher
            // resolution partitioning	
            simplifyVector(points, simplifyTolerance);

            if (ringIsClosed)
            {
                points.Add(lastPoint);
            }
            return points;
        }
        public static ShpLine ST_Simplify(ShpLine line, double simplifyTolerance)
        {
            // Same as the ring overload without the closing handling; both endpoints are always
            // kept.
            if (line.Count < 3)
            {
                return line;
            }
            // Swap notation to match poly design
            ShpLine points = new ShpLine();
            points.AddRange(line);
            simplifyVector(points, simplifyTolerance);

            return points;
        }

        ///<summary> Simplify the vector using Recursively Divided Max Distance </summary>
        ///<remarks>http://www.codeguru.com/csharp/csharp/cs_misc/geometry/article.php/c8901 
        /// http://stackoverflow.com/questions/5991368/simplifying-my-coastline-data
        /// </remarks>
        private static void simplifyVector(IList<ShpPoint> points, double simplifyTolerance)
        {
            // An iterative Douglas–Peucker simplification. Repeated neighbours are removed first,
            // and an empty list throws there.
            ST_RemoveRepeatedPoints(points);

            Stack<int> lowerIndexStack = new Stack<int>();
            Stack<int> highIndexStack = new Stack<int>();

            // Two parallel stacks hold segment start and end indices and are pushed and popped
            // together; the first segment spans the whole list.
            lowerIndexStack.Push(0);
            highIndexStack.Push(points.Count - 1);

            // Pull the first and last values from the stack (data will be pushed on as we process)
            while (lowerIndexStack.Count > 0)
            {
                int startIndex = lowerIndexStack.Pop();
                int endIndex = highIndexStack.Pop();

                ShpPoint startPoint = points[startIndex];
                ShpPoint endPoint = points[endIndex];

                double maxDistance = 0;
                int furthestIndex = -1; // defaulted to an invalid index by shifting values up 1

                // Find the furthest point from the current segment
                for (int i = (startIndex + 1); i < endIndex; i++)
                {
                    ShpPoint currentPoint = points[i];

                    if (currentPoint == null) continue;

                    // The distance is in the coordinates' own units (degrees for lat/lon data), so
                    // simplifyTolerance must use the same units.
                    double distance = getDistanceToLine(startPoint, endPoint, currentPoint);
                    if (maxDistance < distance)
                    {
                        maxDistance = distance;
                        furthestIndex = i;
                    }
                }

                // If we are over the max distance, push the indexes onto the stack (we will remove those later)
                if (maxDistance > simplifyTolerance)
                {
                    // First Partition (Start of segment to furthest point)
                    lowerIndexStack.Push(startIndex);
                    // Both halves share furthestIndex, which stays as an endpoint of each.
                    highIndexStack.Push(furthestIndex);

                    // Second Partition (Furthest point to end of segment)
                    lowerIndexStack.Push(furthestIndex);
                    highIndexStack.Push(endIndex);
                }
                else
                {
                    // Remove the indexes from the original line
                    for (int i = startIndex + 1; i < endIndex; i++)
                    {
                        // Within tolerance, so every interior point of this segment is marked for
                        // removal. Example: for (0,0), (1,0.1), (2,0) with tolerance 0.5, the
                        // middle point is 0.1 from the chord and is removed. With tolerance 0.05
                        // the segment splits there instead, and the point is kept.
                        points[i] = null; // will be deleted after we exit the loop
                    }
                }
            }

            // Remove the indexes from the original
            for (int i = (points.Count - 1); i > 0; i--)
            {
                // Removing from the end keeps the indices not yet visited valid; index 0 is never
                // nulled, so the loop stops above it.
                ShpPoint tmpPoint = points[i];
                if (tmpPoint == null)
                {
                    points.RemoveAt(i);
                }
            }
        }

        private static double getDistanceToLine(ShpPoint firstPoint, ShpPoint lastPoint, ShpPoint currentPoint)
        {
            /* Getting the distance to the line is equivalent to computing the area of the parallelogram formed
				* between the first point, last point, and current point and then normalizing the area against the
				* base of the parallelogram.
				*/
            double lat = lastPoint.lat - firstPoint.lat;
            double lon = lastPoint.lon - firstPoint.lon;
            // (lat, lon) is the chord vector. The cross product gives twice the triangle area, and
            // dividing by the chord length gives the perpendicular distance to the infinite line.
            // Example: first (0,0), last (2,0) and current (1,0.1) give lat 0 and lon 2. The area
            // is |0 − 0.2 + 0 − 0| = 0.2, and 0.2 / 2 = 0.1.
            double area = Math.Abs(lat * currentPoint.lon - lon * currentPoint.lat
                            + lastPoint.lon * firstPoint.lat - lastPoint.lat * firstPoint.lon);
            return area / Math.Sqrt(lat * lat + lon * lon);
        }


        /// <summary>
        /// Compute the area of a given polygon in acres.
        /// </summary>
        /// <param name="polygon"></param>
        /// <returns>Acres</returns>
        public static double AG_Area(ShpPolygon polygon)
        {
            // Null polygons and polygons with no rings count as 0 acres.
            if (polygon == null || polygon.Count == 0)
            {
                return 0;
            }

            var fieldSizeMeters = ST_AreaSquareMeters(polygon);

            const double sqMetersPerAcre = 4046.85642;
            // 4046.85642 m² per acre; for example 10000 m² gives about 2.471 acres.
            double fieldSizeAcres = fieldSizeMeters / sqMetersPerAcre;

            return fieldSizeAcres;
        }


        public static double ST_AreaSquareMeters(ShpPolygon polygon)
        {
            if (polygon == null || polygon.Count == 0)
            {
                return 0;
            }

            // The area is measured on the Mercator copy, where lengths are stretched by 1 /
            // cos(latitude) in both directions.
            var polygon_m = projectToMercator(polygon);
            double fieldSize_m = polygon_m.calcArea();
            double latSplay = getSplay(polygon);
            // So the area is multiplied by cos² of the centroid latitude. Example: at latitude 60
            // the factor is 0.25, so 4 km² in Mercator becomes 1 km². The sign follows calcArea.
            return fieldSize_m * latSplay * latSplay;
        }

        public static double getSplay(IShpObj geometry)
        {
            ShpPoint pt = null;
            if (geometry is ShpPoint)
            {
                pt = (ShpPoint)geometry;
            }
            else
            {
                // Non-point shapes use the center of their bounding box, which may be cached on
                // the extents object.
                pt = geometry.getExtents().getCentroid();
                
            }
            // projectToLatLon makes sure the latitude is in degrees before the cosine is taken;
            // points already in degrees pass through. Example: latitude 60 gives 0.5.
            return Math.Cos(projectToLatLon(pt).lat * Math.PI / 180);
        }
    }
}
