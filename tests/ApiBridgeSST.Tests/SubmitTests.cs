using System;
using System.IO;
using System.Linq;
using TorraNor.ApiBridge.SST;
using TorraNor.DataAccessLayer;
using TorraNor.Utilities;
using TorraNor.Utilities.ADS;
using Xunit;

namespace ApiBridgeSST.Tests
{
    /// <summary>
    /// Tests of mpnSSTFactory.SubmitFieldOpShapeFile. They cover how an existing metadata file is
    /// merged, the defaults used without one, the checks on inputs and parts, and how the
    /// submission's temp folder is cleaned up.
    /// </summary>
    public class SubmitTests : SstTestBase
    {
        private static readonly Guid GrowerKey = new Guid("11111111-2222-3333-4444-555555555555");

        [Fact]
        public void Submit_with_metadata_merges_it_and_sends_the_zip_as_a_raw_data_packet()
        {
            var shp = Yield(Path.Combine(Folder, "in", "yield.shp"));
            File.WriteAllText(Path.Combine(Folder, "in", "yield.prj"), "GEOGCS[\"GCS_WGS_1984\"]");
            File.WriteAllText(Path.Combine(Folder, "in", "yield-SST-Metadata.json"),
                "{ \"ClientName\": \"Old\", \"FarmName\": \"Home Farm\", \"FieldName\": \"Old field\", \"CropToken\": \"CORN\", \"CropSeason\": 2019 }");
            // This is counted before the call, so the last assertion shows that the submission
            // removes every temp folder it creates.
            int tempFolders = SubmissionTempFolders();

            // An empty farm name together with a non-empty field name tests both merge rules in
            // one call. A name that is given replaces the file's value.
            var diagnostics = mpnSSTFactory.SubmitFieldOpShapeFile(Dso, GrowerKey, "Smith", 2023, shp, "", "North 40");

            var info = Assert.Single(diagnostics);
            Assert.Equal(mpnDiagnosticType.Info, info.Type);
            var (packet, entries) = ReadPacket(Assert.Single(Packets()));
            Assert.Equal("RawData", (string)packet["PacketType"]);
            Assert.Equal(GrowerKey, (Guid)packet["DomainKey"]);
            Assert.Equal("Smith", (string)packet["DomainName"]);
            Assert.Equal(new[] { "a@x.org", "b@x.org" }, packet["SendToAddresses"].Select(a => (string)a));
            Assert.Equal("Tester", (string)packet["Content"]["UserName"]);
            Assert.Equal(GrowerKey, (Guid)packet["Content"]["GrowerKey"]);
            // The ordinal sort keeps the expected order independent of culture. The .prj is zipped
            // only because one sits beside the .shp, and the metadata file keeps its own name
            // inside the zip.
            Assert.Equal(new[] { "yield-SST-Metadata.json", "yield.dbf", "yield.prj", "yield.shp", "yield.shx" }, entries.Keys.OrderBy(k => k, StringComparer.Ordinal));

            var metadata = mpnSSTFieldOpMetadata.FromJson(entries["yield-SST-Metadata.json"]);
            // The client name and key come from the call, not from the file, which said "Old".
            Assert.Equal("Smith", metadata.ClientName);
            Assert.Equal(GrowerKey, metadata.ClientKey);
            Assert.Equal("Home Farm", metadata.FarmName);   // a blank farm keeps the file's
            Assert.Equal("North 40", metadata.FieldName);
            // The season passed in (2023) replaces the file's 2019. The crop token is not a
            // parameter, so the file's value stays.
            Assert.Equal(2023, metadata.CropSeason);
            Assert.Equal("CORN", metadata.CropToken);
            Assert.Equal(tempFolders, SubmissionTempFolders());
        }

        [Fact]
        public void Submit_without_metadata_sends_the_defaults_with_the_names_given()
        {
            var shp = Yield(Path.Combine(Folder, "in", "yield.shp"));

            // A null field name with no metadata file falls back to the default field name.
            var diagnostics = mpnSSTFactory.SubmitFieldOpShapeFile(Dso, GrowerKey, "Smith", 2023, shp, "Home", null);

            Assert.Equal(mpnDiagnosticType.Info, Assert.Single(diagnostics).Type);
            var (_, entries) = ReadPacket(Assert.Single(Packets()));
            // There is no .prj on disk, so none is zipped, and the submission still succeeds.
            Assert.False(entries.ContainsKey("yield.prj"));
            var metadata = mpnSSTFieldOpMetadata.FromJson(entries["yield-SST-Metadata.json"]);
            Assert.Equal("Home", metadata.FarmName);
            Assert.Equal("Unknown Field", metadata.FieldName);
            Assert.Equal("Harvest", metadata.Operation);
            Assert.Equal("inch", metadata.WidthUOMString);
        }

        [Fact]
        public void Submit_with_missing_dbf_and_shx_reports_both_and_sends_nothing()
        {
            var shp = Yield(Path.Combine(Folder, "in", "yield.shp"));
            File.Delete(Path.Combine(Folder, "in", "yield.dbf"));
            File.Delete(Path.Combine(Folder, "in", "yield.shx"));

            var diagnostics = mpnSSTFactory.SubmitFieldOpShapeFile(Dso, GrowerKey, "Smith", 2023, shp, "Home", "North 40");

            // Each message ends in the missing path. The order, .shx before .dbf, is part of what
            // is checked.
            Assert.Equal(new[] { "yield.shx", "yield.dbf" }, diagnostics.Select(d => Path.GetFileName(d.Message.Substring("Missing file: ".Length))));
            Assert.All(diagnostics, d => Assert.Equal(mpnDiagnosticType.Error, d.Type));
            // Missing parts stop the submission before any packet is built.
            Assert.Empty(Packets());
        }

        [Fact]
        public void Submit_rejects_a_blank_grower_and_a_path_that_is_no_shapefile()
        {
            var shp = Yield(Path.Combine(Folder, "in", "yield.shp"));

            // A blank grower name throws, unlike the path checks below, which come back as
            // diagnostics.
            Assert.Throws<ArgumentException>(() => mpnSSTFactory.SubmitFieldOpShapeFile(Dso, GrowerKey, "", 2023, shp, "Home", "North 40"));
            // A path with the wrong extension and a .shp that does not exist both give the same
            // invalid-path diagnostic.
            var diagnostics = mpnSSTFactory.SubmitFieldOpShapeFile(Dso, GrowerKey, "Smith", 2023, Path.ChangeExtension(shp, ".dbf"), "Home", "North 40");
            Assert.StartsWith("File path/name is invalid", Assert.Single(diagnostics).Message);
            diagnostics = mpnSSTFactory.SubmitFieldOpShapeFile(Dso, GrowerKey, "Smith", 2023, Path.Combine(Folder, "in", "none.shp"), "Home", "North 40");
            Assert.StartsWith("File path/name is invalid", Assert.Single(diagnostics).Message);
        }

        /// <summary>
        /// This stub answers every packet with a single error diagnostic, so the test can check
        /// that the refusal is passed back as it was.
        /// </summary>
        private class RefusingRequests : ImpnRequests
        {
            public mpnDataPacketResponse SubmitADSDataPacket(mpnDataPacketRequest request)
            {
                var response = new mpnDataPacketResponse();
                response.Diagnostics.Add(mpnDiagnosticType.Error, "Refused", request.DomainName, "SubmitADSDataPacket");
                return response;
            }
        }

        [Fact]
        public void Submit_passes_on_a_refusal_and_reports_a_failure_and_still_removes_its_temp_folder()
        {
            var shp = Yield(Path.Combine(Folder, "in", "yield.shp"));
            int tempFolders = SubmissionTempFolders();

            Dso.Requests = new RefusingRequests();
            var refused = mpnSSTFactory.SubmitFieldOpShapeFile(Dso, GrowerKey, "Smith", 2023, shp, "Home", "North 40");
            // With no user the submission fails inside. The exception comes back in a diagnostic
            // instead of being thrown.
            Dso.User = null;
            var failed = mpnSSTFactory.SubmitFieldOpShapeFile(Dso, GrowerKey, "Smith", 2023, shp, "Home", "North 40");

            Assert.Equal("Refused", Assert.Single(refused).Message);
            var failure = Assert.Single(failed);
            Assert.Equal(mpnDiagnosticType.Error, failure.Type);
            Assert.IsType<NullReferenceException>(failure.Exception);
            // Both the refused call and the failed call leave no temp folder behind.
            Assert.Equal(tempFolders, SubmissionTempFolders());
        }
    }
}
