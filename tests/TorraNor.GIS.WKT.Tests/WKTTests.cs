using System;
using System.IO;
using TorraNor.GIS.WKT;
using Xunit;

namespace TorraNor.GIS.WKT.Tests
{
    public class WKTTests
    {
        /// <summary>
        /// A 10 × 10 square with a hole from 2 to 4 on both axes.
        /// </summary>
        private const string Donut = "POLYGON ((0 0,10 0,10 10,0 10,0 0),(2 2,4 2,4 4,2 4,2 2))";

        [Fact]
        public void PolygonWithHoleExcludesTheHole()
        {
            var polygon = (mpnWKTPolygon)mpnWKTFactory.ParseWKT(Donut);

            Assert.Single(polygon.InteriorRings);
            Assert.True(polygon.IncludesPoint(5, 5));
            // (3, 3) lies in the hole, so it counts as outside.
            Assert.False(polygon.IncludesPoint(3, 3));
            Assert.False(polygon.IncludesPoint(11, 5));
            Assert.Equal(10, polygon.Extent.MaxX);
        }

        [Fact]
        public void MultiPolygonTestsEachPart()
        {
            var multi = (mpnWKTMultiPolygon)mpnWKTFactory.ParseWKT("MULTIPOLYGON (((0 0,1 0,1 1,0 1,0 0)),((5 5,6 5,6 6,5 6,5 5)))");

            Assert.Equal(2, multi.Polygons.Count);
            Assert.True(multi.IncludesPoint(5.5, 5.5));
            Assert.False(multi.IncludesPoint(3, 3));
        }

        [Fact]
        public void LineStringKeepsItsVertices()
        {
            var line = (mpnWKTLine)mpnWKTFactory.ParseWKT("LINESTRING (1 2,3 4,5 6)");

            Assert.Equal(new double[] { 1, 3, 5 }, line.XVertices);
            // Vertices interleaves x and y. XVertices holds x only.
            Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, line.Vertices);
        }

        [Fact]
        public void OtherTypesGiveNull()
        {
            Assert.Null(mpnWKTFactory.ParseWKT("POINT (1 2)"));
        }

        [Fact]
        public void ReadsWellKnownBinaryPolygon()
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            // Well-known binary layout: byte order 1 (little-endian, as BinaryWriter writes), type
            // 3 (polygon), 1 ring of 5 points, then x,y doubles.
            writer.Write((byte)1);
            writer.Write(3u);
            writer.Write(1u);
            writer.Write(5u);
            foreach (var xy in new double[] { 0, 0, 4, 0, 4, 4, 0, 4, 0, 0 })
                writer.Write(xy);

            var polygon = (mpnWKTPolygon)mpnWKTFactory.ParseWKT(stream.ToArray());

            Assert.True(polygon.IncludesPoint(2, 2));
            Assert.False(polygon.IncludesPoint(5, 2));
        }

        [Fact]
        public void ReadsWellKnownBinaryMultiPolygonWithAnEmptyPart()
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            writer.Write((byte)1);
            // Type 6 (multipolygon) with 2 parts. The first part has 0 rings, yet it is still
            // counted.
            writer.Write(6u);
            writer.Write(2u);
            writer.Write((byte)1);
            writer.Write(3u);
            writer.Write(0u);
            writer.Write((byte)1);
            writer.Write(3u);
            writer.Write(1u);
            writer.Write(5u);
            foreach (var xy in new double[] { 0, 0, 4, 0, 4, 4, 0, 4, 0, 0 })
                writer.Write(xy);

            var multi = (mpnWKTMultiPolygon)mpnWKTFactory.ParseWKT(stream.ToArray());

            Assert.Equal(2, multi.Polygons.Count);
            Assert.True(multi.IncludesPoint(2, 2));
            Assert.False(multi.IncludesPoint(5, 2));
        }

        [Fact]
        public void RingWithAMalformedVertexStillAnswers()
        {
            // "0 x" is not a number. The ring keeps only the vertices before it.
            var polygon = (mpnWKTPolygon)mpnWKTFactory.ParseWKT("POLYGON ((0 0,4 0,4 4,0 x,0 0))");

            Assert.Equal(new double[] { 0, 0, 4, 0, 4, 4 }, polygon.ExteriorRing.Vertices);
            Assert.False(polygon.IncludesPoint(5, 2));
        }

        [Fact]
        public void TellsRingOrientation()
        {
            // Going along x first and then up is counter-clockwise, so false. The reverse order is
            // true.
            Assert.False(mpnWKTFactory.IsClockwise(new double[] { 0, 0, 1, 0, 1, 1, 0, 1, 0, 0 }));
            Assert.True(mpnWKTFactory.IsClockwise(new double[] { 0, 0, 0, 1, 1, 1, 1, 0, 0, 0 }));
        }
    }
}
