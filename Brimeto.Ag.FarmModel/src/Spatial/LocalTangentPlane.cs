using System;

namespace Brimeto.Ag.FarmModel.Spatial
{
    /// <summary>
    /// East, north and up in metres on a local tangent plane.
    /// </summary>
    public class LtpENU
    {
        public double E { get; set; }
        public double N { get; set; }
        public double U { get; set; }
    }

    /// <summary>
    /// A flat east-north-up plane touching the WGS84 ellipsoid at the origin. Projected
    /// coordinates are shifted by the offset given, so the origin projects to the offset.
    /// </summary>
    public class LocalTangentPlane
    {
        private const double SemiMajorAxis = 6378137.0;
        private const double Flattening = 1 / 298.257223563;
        /// <summary>
        /// e squared = f(2 - f), about 0.00669 for WGS84.
        /// </summary>
        private const double EccentricitySquared = Flattening * (2 - Flattening);

        private readonly LtpENU _offset;
        private readonly double _sinLat, _cosLat, _sinLon, _cosLon;
        private readonly double _x0, _y0, _z0;

        public LocalTangentPlane(Point origin) : this(origin, null)
        {
        }

        public LocalTangentPlane(Point origin, LtpENU offset)
        {
            // A null offset means no shift, so the origin projects to (0, 0, 0).
            _offset = offset ?? new LtpENU();
            var lat = SpatialUtilities.DegreesToRadians(origin.Latitude);
            var lon = SpatialUtilities.DegreesToRadians(origin.Longitude);
            _sinLat = Math.Sin(lat);
            _cosLat = Math.Cos(lat);
            _sinLon = Math.Sin(lon);
            _cosLon = Math.Cos(lon);
            // A missing altitude counts as 0 m on the ellipsoid, here and in Project.
            ToEcef(origin.Latitude, origin.Longitude, origin.Altitude ?? 0, out _x0, out _y0, out _z0);
        }

        public LtpENU Project(Point point)
        {
            ToEcef(point.Latitude, point.Longitude, point.Altitude ?? 0, out var x, out var y, out var z);
            // Differences from the origin's ECEF position are rotated into east, north and up by
            // the origin's sines and cosines.
            var dx = x - _x0;
            var dy = y - _y0;
            var dz = z - _z0;
            return new LtpENU
            {
                E = -_sinLon * dx + _cosLon * dy + _offset.E,
                N = -_sinLat * _cosLon * dx - _sinLat * _sinLon * dy + _cosLat * dz + _offset.N,
                U = _cosLat * _cosLon * dx + _cosLat * _sinLon * dy + _sinLat * dz + _offset.U
            };
        }

        public Point Unproject(LtpENU enu)
        {
            // The offset is removed first so the inverse rotation works on unshifted ENU values.
            var e = enu.E - _offset.E;
            var n = enu.N - _offset.N;
            var u = enu.U - _offset.U;
            // The rotation matrix is orthonormal, so its transpose undoes Project's rotation.
            var x = _x0 - _sinLon * e - _sinLat * _cosLon * n + _cosLat * _cosLon * u;
            var y = _y0 + _cosLon * e - _sinLat * _sinLon * n + _cosLat * _sinLon * u;
            var z = _z0 + _cosLat * n + _sinLat * u;

            // Geodetic latitude by fixed-point iteration, which converges in a few steps near the
            // surface.
            var p = Math.Sqrt(x * x + y * y);
            // The first guess treats the height as zero.
            var lat = Math.Atan2(z, p * (1 - EccentricitySquared));
            double height = 0;
            // Always runs ten passes, with no early stop on convergence.
            for (var i = 0; i < 10; i++)
            {
                var sinLat = Math.Sin(lat);
                var radius = SemiMajorAxis / Math.Sqrt(1 - EccentricitySquared * sinLat * sinLat);
                height = p / Math.Cos(lat) - radius;
                lat = Math.Atan2(z, p * (1 - EccentricitySquared * radius / (radius + height)));
            }

            // Longitude from Atan2 lies in -180..180 degrees.
            return new Point(SpatialUtilities.RadiansToDegrees(Math.Atan2(y, x)), SpatialUtilities.RadiansToDegrees(lat)) { Altitude = height };
        }

        /// <summary>
        /// The point the given distance in metres away along the heading in degrees from north,
        /// keeping the point's altitude.
        /// </summary>
        public Point MoveAlong(Point point, double distance, double heading)
        {
            var enu = Project(point);
            var radians = SpatialUtilities.DegreesToRadians(heading);
            enu.E += distance * Math.Sin(radians);
            enu.N += distance * Math.Cos(radians);
            var result = Unproject(enu);
            // Overwrites the iterated height with the input altitude, which may be null.
            result.Altitude = point.Altitude;
            return result;
        }

        private static void ToEcef(double latitude, double longitude, double altitude, out double x, out double y, out double z)
        {
            var lat = SpatialUtilities.DegreesToRadians(latitude);
            var lon = SpatialUtilities.DegreesToRadians(longitude);
            var sinLat = Math.Sin(lat);
            // Prime vertical radius of curvature; it equals the semi-major axis at the equator.
            var radius = SemiMajorAxis / Math.Sqrt(1 - EccentricitySquared * sinLat * sinLat);
            x = (radius + altitude) * Math.Cos(lat) * Math.Cos(lon);
            y = (radius + altitude) * Math.Cos(lat) * Math.Sin(lon);
            // The z term uses (1 - e squared) because the ellipsoid is flattened toward the poles.
            z = (radius * (1 - EccentricitySquared) + altitude) * sinLat;
        }
    }
}
