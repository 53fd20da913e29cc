using System;
using System.Linq;
using Mitevex.Core.DataModel;
using Xunit;

namespace CalraTro.Tests
{
    public class PathTests : SyncTestBase
    {
        /// <summary>
        /// Old format: a LineString with [longitude, latitude] pairs and no length or area
        /// properties.
        /// </summary>
        private const string OldLine = "{\"Type\":\"Feature\",\"Geometry\":{\"Type\":\"LineString\",\"Coordinates\":[[-97.5,49.25],[-97.4,49.3]]},\"Properties\":{\"Fill\":\"#00FF00\",\"FillOpacity\":\"0.5\",\"Stroke\":\"#000000\"}}";
        /// <summary>
        /// New format: a Polygon whose properties also carry PathLength and PolygonArea.
        /// </summary>
        private const string NewPolygon = "{\"Type\":\"Feature\",\"Geometry\":{\"Type\":\"Polygon\",\"Coordinates\":[[[-97.5,49.25],[-97.4,49.3],[-97.45,49.2],[-97.5,49.25]]]},\"Properties\":{\"Fill\":\"#FFFFFF\",\"FillOpacity\":\"0.3\",\"Stroke\":\"#FFFFFF\",\"PathLength\":0.0,\"PolygonArea\":12.5}}";

        [Fact]
        public void ReadsBothPathFormatsAndSavesTheNewOne()
        {
            var db = NewSyncedClient("a").Db;
            new FieldDetail { fld_id = 8, fld_crop_year = 2024 }.Insert();
            new FieldPath { fpt_id = 1, fpt_fld_id = 8, fpt_crop_year = 2024, fpt_name = "ditch", fpt_data = OldLine }.Insert();
            new FieldPath { fpt_id = 2, fpt_fld_id = 8, fpt_crop_year = 2024, fpt_name = "slough", fpt_data = NewPolygon }.Insert();

            var scouting = new MitevexFieldScouting(FieldDetail.GetByIdAndYear(8, 2024));
            Assert.True(scouting.IsInteresting());
            var line = (MitevexFieldPathFeature)scouting.Paths.Polylines.Single();
            var polygon = scouting.Paths.Polygons.Single();
            // A stored LineString is read as a MultiLineString holding that one line.
            Assert.Equal(MitevexFieldPathGeometryType.MultiLineString, line.Data.Geometry.Type);
            // The second number of each pair becomes the latitude and the first becomes the
            // longitude.
            Assert.Equal(49.25, line.Data.Geometry.Coordinates.Single()[0].Latitude);
            Assert.Equal(-97.5, line.Data.Geometry.Coordinates.Single()[0].Longitude);
            Assert.Equal("#00FF00", line.Data.Properties.Fill);
            Assert.Equal(12.5, polygon.Data.Properties.PolygonArea);

            line.Data.Properties.Fill = "#FF0000";
            line.InsertOrUpdate();
            // Saving rewrites the row in the new format, so the single line gains one more level
            // of nesting.
            var stored = db.Table<FieldPath>().Single(x => x.fpt_id == 1).fpt_data;
            Assert.Contains("\"MultiLineString\"", stored);
            Assert.Contains("[[[-97.5,49.25],[-97.4,49.3]]]", stored);

            var copy = new MitevexFieldPathFeature(db.Table<FieldPath>().Single(x => x.fpt_id == 1));
            Assert.True(copy.IsSimilar(line));
            // A 0.001 degree shift in one point is enough to make the two paths different.
            copy.Data.Geometry.Coordinates[0][1].Latitude += 0.001;
            Assert.False(copy.IsSimilar(line));

            // A null id makes a new path, which takes the first leased negative id, -1.
            var added = new MitevexFieldPathFeature(null, 8, 2024, "new", polygon.Data);
            added.InsertOrUpdate();
            Assert.Equal(-1, added.Id);
            Assert.Equal(3, db.Table<FieldPath>().Count);
        }

        [Fact]
        public void WrapsSessionsReportsAndBenchmarks()
        {
            NewSyncedClient("a");
            // The year-0 row carries the field's fld_cf_fld_id (800) and the 2024 row carries the
            // grown crop id (801); the task reads one value from each.
            new FieldDetail { fld_id = 8, fld_crop_year = 0, fld_cf_fld_id = 800 }.Insert();
            new FieldDetail { fld_id = 8, fld_crop_year = 2024, fld_cf_fld_id = 801 }.Insert();
            new SessionTask { tsk_id = 2, tsk_fld_id = 8, tsk_crop_year = 2024, tsk_name = "Spraying" }.Insert();
            var session = new Session { ssn_id = 1, ssn_tsk_id = 2, ssn_session_id = Guid.NewGuid() };
            session.Insert();
            new SessionMaterial { snm_id = 3, snm_ssn_id = 1 }.Insert();
            // Linked only through session material 3, which GetSessionMaterial has to find again
            // from the pesticide.
            new PesticideApplication { pta_snm_id = 3 }.Insert();
            new SessionCondition { snc_ssn_id = 1, snc_temperature = 21 }.Insert();

            var task = new MitevexTask(session);
            Assert.Equal("Spraying", task.Name);
            Assert.Equal(800, task.CfFieldId);
            Assert.Equal(801, task.CfGrownCropId);
            Assert.Equal(21, task.Condition.Temperature);
            Assert.True(task.IsInteresting());
            Assert.Equal(3, task.GetSessionMaterial(task.Pesticides.Single()).snm_id);

            var benchmark = new MitevexFieldBenchmarkLocation(null, 8, 2024, "rock", "big", 49.1234, -97.5);
            benchmark.InsertOrUpdate();
            Assert.Equal(-1, benchmark.Id);
            // The latitude is stored as text.
            Assert.Equal("49.1234", FieldBenchmarkLocation.GetByFieldId(8, 2024).Single().ben_lat);
            Assert.True(new MitevexFieldScouting(FieldDetail.GetByIdAndYear(8, 2024)).Benchmarks.Single().IsSimilar(benchmark));

            new FieldReport { frp_id = 4, frp_fld_id = 8, frp_crop_year = 2024, frp_stage = "V6" }.Insert();
            new FieldReportPath { fph_id = 1, fph_frp_id = 4, fph_data = NewPolygon }.Insert();
            // A report that has a path is interesting; its name is the stage, and its grown crop
            // id comes from the 2024 field row.
            var report = new MitevexFieldScoutingReport(new FieldReport().Get(4));
            Assert.True(report.IsInteresting());
            Assert.Equal("V6", report.Name);
            Assert.Equal(801, report.CfGrownCropId);
        }
    }
}
