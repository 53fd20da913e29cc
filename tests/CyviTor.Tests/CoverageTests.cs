using System;
using System.IO;
using System.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Documents;
using AgGateway.ADAPT.ApplicationDataModel.MITEVEX;
using precision.protobuf;
using Xunit;

namespace CyviTor.Tests
{
    public class CoverageTests : IDisposable
    {
        private readonly string folder = SampleFiles.CreateFolder();

        public void Dispose()
        {
            SampleFiles.DeleteFolder(folder);
        }

        [Fact]
        public void CoversTheHeadWidthSouthAndWestOfZero()
        {
            // The sample harvest pass moved to 41.5 S, 63.6 W.
            string path = SampleFiles.WriteHarvest(folder, "harvest_2023_south_001.dat", 9100001, 5);
            HarvestData north = HarvestData.ParseFrom(File.ReadAllBytes(path));
            HarvestData.Builder south = HarvestData.CreateBuilder().SetHarvestConfiguration(north.HarvestConfiguration);
            foreach (HarvestDataRecord record in north.DataList)
            {
                south.AddData(record.ToBuilder().SetDelayed(record.Delayed.ToBuilder()
                    .SetLatitude(-record.Delayed.Latitude).SetLongitude(record.Delayed.Longitude + 30)));
            }
            File.WriteAllBytes(path, south.Build().ToByteArray());

            ApplicationDataModel model = new CyviTorPlugin().Import(folder).Single();

            OperationSummary summary = model.Documents.Summaries.SelectMany(x => x.OperationSummaries).Single();
            var points = summary.CoverageShape.Polygons.SelectMany(x => x.ExteriorRing.Points).ToList();
            // A 20 ft head: the coverage is a few meters wide, not kilometers.
            double widthMeters = (points.Max(x => x.X) - points.Min(x => x.X)) * 111320 * Math.Cos(41.5 * Math.PI / 180);
            Assert.InRange(widthMeters, 5, 15);
        }

        [Fact]
        public void ExtentsCentroidFollowsAnExtend()
        {
            Type extentsType = typeof(CyviTorPlugin).Assembly.GetType("VALLELOR.Shp.ShpExtents");
            Type pointType = typeof(CyviTorPlugin).Assembly.GetType("VALLELOR.Shp.ShpPoint");
            object extents = Activator.CreateInstance(extentsType);
            Action<double> extend = xy => extentsType.GetMethod("extend", new[] { pointType }).Invoke(extents, new[] { Activator.CreateInstance(pointType, xy, xy) });
            Func<object> centroidX = () => pointType.GetField("x").GetValue(extentsType.GetMethod("getCentroid").Invoke(extents, null));

            extend(0);
            extend(2);
            Assert.Equal(1.0, centroidX());
            extend(10);
            Assert.Equal(5.0, centroidX());
        }
    }
}
