using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Win32;
using TorraNor.COM.FODM;
using Xunit;

namespace FODDs.Tests
{
    public class PublisherTests : HostTest
    {
        /// <summary>
        /// Looks the publisher up by its key "VersaPublisher" and sends output to the test folder,
        /// so the checks below find exactly the files this publish wrote.
        /// </summary>
        IfoPublisher Versa()
        {
            IfoFODDDescriptions descriptions = (IfoFODDDescriptions)Create("alVersaFOD.fodDescriptions");
            IfoPublisher publisher = descriptions.InstantiatePublisher("VersaPublisher");
            publisher.OutputPath = Folder;
            return publisher;
        }

        [Fact]
        public void VersaPublisherWritesResourcesAndPrescriptionsToASetupFile()
        {
            IfoPublisher publisher = Versa();

            Assert.True(publisher.PublishResources(PublishableSummary(), FODM_PublishFlags.pfNone));

            // Single() requires exactly one .agsetup in the folder; a second setup file would fail
            // the test.
            string file = Directory.GetFiles(Folder, "*.agsetup").Single();
            // ResultXML must report the path of the file it wrote.
            Assert.Contains(file, publisher.ResultXML);
            XElement setup = XElement.Load(file);
            Assert.Equal("Acme", (string)setup.Element("Business").Attribute("Name"));
            Assert.Equal("Home", (string)setup.Element("Farm").Attribute("Name"));
            Assert.Equal("Back 40", (string)setup.Element("Field").Attribute("Name"));
            Assert.Equal("Glyphosate", (string)setup.Element("ProductApplied").Attribute("Name"));
            // The boundary's one inner ring must appear as exactly one InnerRegion under
            // OuterRegion.
            Assert.Single(setup.Element("BoundaryFile").Element("OuterRegion").Elements("InnerRegion"));
            XElement rate = setup.Element("PrescriptionFile").Element("ProductRate");
            Assert.Equal("5", (string)rate.Attribute("DefaultTargetRateValue"));
            string cells = string.Join(" ", rate.Elements("Row").Select(r => r.Value));
            Assert.Contains("10", cells);
            Assert.Contains("20", cells);
            Assert.Contains("-", cells);
            // 30 m cells: 38 rows south to north, each of 28 cells west to east.
            Assert.Equal(new[] { "38", "28" }, new[] { (string)rate.Attribute("Rows"), (string)rate.Attribute("Columns") });
            // Cells in a row are separated by single spaces, and each row holds as many cells as
            // the Columns attribute says (28).
            Assert.Equal(28, rate.Elements("Row").First().Value.Split(' ').Length);
            // The Rx path keeps the grid size for the next session.
            Assert.Equal("30", Registry.CurrentUser.OpenSubKey(@"Software\VB And VBA Program Settings\FODM\TorraNorVersa\VersaExport").GetValue("GridSize"));
        }

        [Fact]
        public void VersaDescriptionsFindThePublisherByKeyOrIndexOnly()
        {
            IfoFODDDescriptions descriptions = (IfoFODDDescriptions)Create("alVersaFOD.fodDescriptions");

            Assert.Equal("alVersaFOD.alVersaWriter", descriptions[0].ProgID);
            // Key lookup is case-sensitive: the lower-case key finds nothing and gives null rather
            // than throwing.
            Assert.Null(descriptions["versapublisher"]);
            Assert.Null(descriptions.InstantiatePublisher("Other"));
            // A publisher key is not a FODD key, so asking for a FODD by it yields null.
            Assert.Null(descriptions.InstantiateFODD("VersaPublisher"));
        }

        [Fact]
        public void VersaResourcesMaskLeavesPrescriptionsAndGridSizeOut()
        {
            IfoPublisher publisher = Versa();

            // With only the resources mask, the setup file still holds the Field but no
            // PrescriptionFile, and no grid size is stored.
            Assert.True(publisher.Publish(PublishableSummary(), FODM_PublishMasks.pmPublishResources, FODM_PublishFlags.pfNone));

            XElement setup = XElement.Load(Directory.GetFiles(Folder, "*.agsetup").Single());
            Assert.NotNull(setup.Element("Field"));
            Assert.Null(setup.Element("PrescriptionFile"));
            Assert.Null(Registry.CurrentUser.OpenSubKey(@"Software\VB And VBA Program Settings\FODM\TorraNorVersa\VersaExport").GetValue("GridSize"));
        }

        [Fact]
        public void VersaMaskOverloadKeepsTheMask()
        {
            // The cast to the concrete writer reaches the two-argument Publish overload, which
            // must pass the mask through unchanged.
            var publisher = (TorraNor.FODDs.alVersaFOD.alVersaWriter)Versa();

            Assert.True(publisher.Publish(PublishableSummary(), FODM_PublishMasks.pmPublishResources));

            XElement setup = XElement.Load(Directory.GetFiles(Folder, "*.agsetup").Single());
            Assert.NotNull(setup.Element("Field"));
            Assert.Null(setup.Element("PrescriptionFile"));
        }

        [Fact]
        public void IrxPublisherWritesEachPrescriptionUnderItsFileName()
        {
            IfoPublisher publisher = (IfoPublisher)Create("ilfFOD.ilfWriter");
            publisher.OutputPath = Folder;
            foSummary summary = PublishableSummary();
            IfoRx rx = summary.Rxs["Rx1"];
            // The file name must be built and set before Publish, because the writer saves the
            // prescription under rx.Filename, here "GLY.irx".
            rx.Filename = ((IfoSyncFODD)publisher).BuildRxFilename(summary, rx.DomainKey, rx.TaskKey, rx.RxType, rx.ResourceKey);

            Assert.True(publisher.Publish(summary, FODM_PublishMasks.FODM_PUBLISH_RXS, FODM_PublishFlags.FODM_PUBLISHFLAG_DEFAULT));

            string[] lines = File.ReadAllLines(Path.Combine(Folder, "GLY.irx"));
            Assert.Equal("Product\tGlyphosate\tGLY", lines[1]);
            Assert.Equal("Default\t5", lines[3]);
            string[] grid = lines[6].Split('\t');
            string[][] rows = lines.Skip(7).Select(l => l.Split('\t')).ToArray();
            Assert.Equal(int.Parse(grid[2]), rows.Length);
            Assert.All(rows, r => Assert.Equal(int.Parse(grid[1]), r.Length));
            Assert.Equal("10", rows[0][0]);
            Assert.Equal("20", rows[0].Last());
            // The last cell holds 5, the same value as the Default line.
            Assert.Equal("5", rows.Last().Last());
            Assert.Contains("GLY.irx", publisher.ResultXML);
        }

        [Fact]
        public void IrxRxFilenameFollowsTheTemplate()
        {
            IfoSyncFODD writer = (IfoSyncFODD)Create("ilfFOD.ilfWriter");
            foSummary summary = PublishableSummary();

            // The default template gives just the product code.
            Assert.Equal("GLY", writer.BuildRxFilename(summary, "N/40", "T1", FODM_RxTypes.FODM_RX_PRODUCT, "P1"));
            writer.FilenameTemplate.Value = @"%Business%\%FarmID%\%FieldID%-%Crop%-%ProductName%-%Task%";
            // '/' in a field ID becomes '_' ("N/40" gives "N_40"). Only domain "CZ1" supplies a
            // crop, so "N/40" leaves that slot empty.
            Assert.Equal(@"Acme\F1\N_40-Corn-Glyphosate-Spraying", writer.BuildRxFilename(summary, "CZ1", "T1", FODM_RxTypes.FODM_RX_PRODUCT, "P1"));
            Assert.Equal(@"Acme\F1\N_40--Glyphosate-Spraying", writer.BuildRxFilename(summary, "N/40", "T1", FODM_RxTypes.FODM_RX_PRODUCT, "P1"));
            writer.FilenameTemplate.Value = "%FieldID%_%MMDDXXA%";
            // A template with %MMDDXXA% yields the "<autoassign>" marker instead of a name.
            Assert.Equal("<autoassign>", writer.BuildRxFilename(summary, "N/40", "T1", FODM_RxTypes.FODM_RX_PRODUCT, "P1"));
        }

        [Fact]
        public void IrxSettingsComeBackInTheNextSessionWhateverTheCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes 12.5 as "12,5", so saved settings must read back the same under any
            // culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                IfoPublisher publisher = (IfoPublisher)Create("ilfFOD.ilfWriter");
                publisher.OutputPath = Folder;
                ((IfoSyncFODD)publisher).GridSize.Value = 12.5;
                ((IfoSyncFODD)publisher).FilenameTemplate.Value = "%FieldName%_rx";

                publisher.Publish(PublishableSummary(), FODM_PublishMasks.FODM_PUBLISH_ALL, FODM_PublishFlags.FODM_PUBLISHFLAG_DEFAULT);

                IfoSyncFODD next = (IfoSyncFODD)Create("ilfFOD.ilfWriter");
                Assert.Equal(12.5, next.GridSize.Value);
                Assert.Equal("%FieldName%_rx", next.FilenameTemplate.Value);
                // The saved template must also be the last entry in the Values list.
                Assert.Equal("%FieldName%_rx", next.FilenameTemplate.Values.Cast<IfoValue>().Last().Value);
            }
            finally
            {
                // The culture is restored so later tests on this thread run unchanged.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void MsfWriterWritesADomainBoundaryAsIby()
        {
            TorraNor.FODDs.msfFOD.msfWriter writer = (TorraNor.FODDs.msfFOD.msfWriter)Create("msfFOD.msfWriter");
            foSummary summary = PublishableSummary();
            string path = Path.Combine(Folder, "field.iby");

            Assert.True(writer.WriteDomainAsIBY(summary.Domains["N/40"], path));
            // A farm domain is refused: the call returns false and writes no file.
            Assert.False(writer.WriteDomainAsIBY(summary.Domains["F1"], Path.Combine(Folder, "farm.iby")));

            string[] lines = File.ReadAllLines(path);
            Assert.Equal(new[] { "IBY\t1", "Name\tBack 40", "Code\tN/40", "Polygons\t1", "Ring\t5", "-93.6\t41.5" }, lines.Take(6));
            Assert.Equal("Ring\t4", lines[10]);
            // 4 header lines, then "Ring 5" with 5 points, then "Ring 4" with 4 points: 4 + 1 + 5
            // + 1 + 4 = 15 lines. Points are written longitude first.
            Assert.Equal(15, lines.Length);
            Assert.False(File.Exists(Path.Combine(Folder, "farm.iby")));
        }
    }
}
