/*
 * Converts the model's geometries to a compact binary layout and back. Each one starts with a type
 * byte (0 point, 1 line, 2 polygon, 3 multipolygon), followed by nested counts and then points.
 * Each point is three little-endian doubles: longitude, latitude and altitude. ToByteArray and
 * ParseGeometryByteArray dispatch on that type to matching Write and Read helpers. Multipolygons
 * and polygons recurse through their polygons and lines down to single points, so the read order
 * must mirror the write order exactly.
 */
using System;
using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel.Spatial;

namespace Brimeto.Ag.FarmModel
{
    public class WKBUtilities
    {
        /// <summary>
        /// Reads the type byte first and dispatches on it. A byte outside 0–3 throws, and an array
        /// that ends early makes BinaryReader throw EndOfStreamException. Any bytes after the
        /// geometry are ignored.
        /// </summary>
        public static IGeometry ParseGeometryByteArray(byte[] geometryBytes)
        {
            using (BinaryReader reader = new BinaryReader(new MemoryStream(geometryBytes)))
            {
                var data = reader.ReadByte();
                switch (data)
                {
                    case 0:
                        return ReadPoint(reader);
                    case 1:
                        return ReadLine(reader);
                    case 2:
                        return ReadPolygon(reader);
                    case 3:
                        return ReadMultiPolygon(reader);
                    default:
                        throw new Exception("Unknown type");
                }
            }
        }

        /// <summary>
        /// The writer is disposed first, which flushes it, and MemoryStream.ToArray still works on
        /// the closed stream. A geometry of none of the four types writes nothing and yields an
        /// empty array.
        /// </summary>
        public static byte[] ToByteArray(IGeometry geometry)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter writer = new BinaryWriter(stream))
                {
                    if (geometry is Point)
                    {
                        writer.Write((byte) 0);
                        WritePoint(writer, (Point) geometry);
                    }
                    else if (geometry is Line)
                    {
                        writer.Write((byte) 1);
                        WriteLine(writer, (Line) geometry);
                    }
                    else if (geometry is Polygon)
                    {
                        writer.Write((byte) 2);
                        WritePolygon(writer, (Polygon) geometry);
                    }
                    else if (geometry is MultiPolygon)
                    {
                        writer.Write((byte) 3);
                        WriteMultiPolygon(writer, (MultiPolygon) geometry);
                    }
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Layout: the polygon count as a 32-bit integer, followed by each polygon as WritePolygon
        /// writes it.
        /// </summary>
        private static void WriteMultiPolygon(BinaryWriter writer, MultiPolygon multiPoly)
        {
            writer.Write(multiPoly.Count);

            foreach (Polygon poly in multiPoly)
            {
                WritePolygon(writer, poly);
            }
        }

        /// <summary>
        /// Writes the ring count, then every ring; ReadPolygon reads that many back.
        /// </summary>
        private static void WritePolygon(BinaryWriter writer, Polygon polygon)
        {
            // The count is written as a 32-bit integer.
            writer.Write(polygon.Count);
            if (polygon.Count > 0)
            {
                foreach (Line line in polygon)
                {
                    WriteLine(writer, line);
                }
            }
        }

        /// <summary>
        /// Writes the point count, then the points. A two-point line takes 4 + 2 × 24 = 52 bytes,
        /// or 53 with the type byte.
        /// </summary>
        private static void WriteLine(BinaryWriter writer, Line line)
        {
            writer.Write(line.Count);
            foreach (var point in line)
            {
                WritePoint(writer, point);
            }
        }

        private static void WritePoint(BinaryWriter writer, Point point)
        {
            double longitude = point.Longitude;
            double latitude = point.Latitude;
            // A missing altitude is stored as 0, so it is read back as 0 rather than null.
            double altitude = (point.Altitude ?? 0);

            writer.Write(longitude);
            writer.Write(latitude);
            writer.Write(altitude);
        }

        private static MultiPolygon ReadMultiPolygon(BinaryReader reader)
        {
            var count = reader.ReadInt32();
            MultiPolygon poly = new MultiPolygon();
            for (int i = 0; i < count; i++)
            {
                poly.Add(ReadPolygon(reader));
            }
            return poly;
        }

        /// <summary>
        /// Reads a ring count and then that many lines; a count of 0 gives an empty polygon.
        /// </summary>
        private static Polygon ReadPolygon(BinaryReader reader)
        {
            var count = reader.ReadInt32();
            Polygon polygon = new Polygon();
            for (int i = 0; i < count; i++)
            {
                polygon.Add(ReadLine(reader));
            }
            return polygon;
        }

        private static Line ReadLine(BinaryReader reader)
        {
            var count = reader.ReadUInt32();
            Line line = new Line();
            for (int i = 0; i < count; i++)
            {
                line.Add(ReadPoint(reader));
            }
            return line;
        }

        /// <summary>
        /// Reads the three doubles in the order WritePoint wrote them. Swapping the first two would
        /// exchange longitude and latitude.
        /// </summary>
        private static Point ReadPoint(BinaryReader reader)
        {
            double longitude = reader.ReadDouble();
            double latitude = reader.ReadDouble();
            double altitude = reader.ReadDouble();

            Point point = new Point
            {
                Longitude = longitude,
                Latitude = latitude,
                Altitude = altitude
            };
            return point;
        }
    }
}
