using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AgGateway.ADAPT.ApplicationDataModel.Common;
using AgGateway.ADAPT.ApplicationDataModel.Equipment;
using TorraNor.LandeFen.CardManager;
using Xunit;

namespace ADAPTCardManagers.Tests
{
    public class ADAPTCardReaderRulesTests : IDisposable
    {
        /// <summary>
        /// ADAPT widths and offsets are held in inches, and multiplying by this gives meters:
        /// 236.22 in × 0.0254 ≈ 6 m.
        /// </summary>
        private const double Inch = 0.0254;
        /// <summary>
        /// Each instance gets a fresh folder because xUnit builds one instance per test. Dispose
        /// deletes it together with everything written under it.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "gs4-" + Guid.NewGuid().ToString("N"));
        private readonly TestCard _card = new TestCard();

        public ADAPTCardReaderRulesTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private mpnFieldOpsCardReader Process(out int opRegions)
        {
            var reader = new TestGS4CardManager(_card.Model).GetFieldOpsCardReader(_folder);
            // This returns the number of OpRegions written. The files go into numbered folders
            // under out.
            opRegions = reader.Process(null, Path.Combine(_folder, "out"));
            return reader;
        }

        [Fact]
        public void SectionsLieSideBySideAroundTheControlPointAndTheMachineWidensToThem()
        {
            // a 5 m implement whose control point is 0.5 m right; sections of 2 m and 4 m
            _card.Implement.PhysicalWidth = TestCard.Length(5, "m");
            _card.Implement.ControlPoint = new ReferencePoint { XOffset = TestCard.Length(0, "m"), YOffset = TestCard.Length(0.5, "m") };
            _card.Sections[0].SectionWidth = TestCard.Length(2, "m");
            _card.Sections[1].SectionWidth = TestCard.Length(4, "m");
            _card.AddLoggedData(_card.AddField("North"), OperationTypeEnum.SowingAndPlanting, "vrSeedRateSeedsActual", "seeds1ac-1", i => 30000, 2, (i, s) => true);

            int opRegions;
            ADAPTImplement machine = ((ADAPTCardFile)Process(out opRegions).Files[0]).Machine;

            // The 2 m and 4 m sections need 6 m, which is more than the 5 m implement, so the
            // machine is 6 m wide.
            Assert.Equal(6, machine.Width * Inch, 9);
            ADAPTSection implement = machine.Sections.Single(s => s.Depth == 0);
            // The implement is centered on the control point, so 0.5 ± 2.5 gives edges at -2 and
            // 3.
            Assert.Equal(new[] { 5, -2, 0.5, 3 }, new[] { implement.Width, implement.LeftEdge, implement.CenterOffset, implement.RightEdge }.Select(v => Math.Round(v * Inch, 9)));
            ADAPTSection[] sections = machine.Sections.Where(s => s.Depth == 1).ToArray();
            Assert.Equal(new[] { 2.0, 4 }, sections.Select(s => Math.Round(s.Width * Inch, 9)));
            // The 6 m of sections is also centered on 0.5, running from -2.5 to 3.5, and the two
            // sections meet at -0.5.
            Assert.Equal(new[] { -2.5, -0.5, -1.5 }, new[] { sections[0].LeftEdge, sections[0].RightEdge, sections[0].CenterOffset }.Select(v => Math.Round(v * Inch, 9)));
            Assert.Equal(new[] { -0.5, 3.5, 1.5 }, new[] { sections[1].LeftEdge, sections[1].RightEdge, sections[1].CenterOffset }.Select(v => Math.Round(v * Inch, 9)));
            Assert.All(sections, s => Assert.Same(implement, s.ParentSection));
            Assert.Equal(sections, implement.ChildSections);

            // the top component spans the machine, the others their sections; a site the width of the engaged top section
            XElement region = XElement.Load(Directory.GetFiles(Path.Combine(_folder, "out", "0")).Single()).Element("OpRegion");
            Assert.Equal(new[] { 6.0, 2, 4 }, region.Elements("ComponentUse").Select(c => Math.Round((double)c.Attribute("Width") * Inch, 9)));
            // This value is compared as written, not converted from inches like the ComponentUse
            // widths, and gives 500 for the 5 m top section.
            Assert.Equal(500, (double)region.Element("FCD").Elements("Site").First().Attribute("Width"), 6);
        }

        [Fact]
        public void FieldOperationsAreWrittenOutWhenTheFieldChanges()
        {
            var north = _card.AddField("North");
            _card.AddLoggedData(north, OperationTypeEnum.SowingAndPlanting, "vrSeedRateSeedsActual", "seeds1ac-1", i => 30000, 2, (i, s) => true);
            _card.AddLoggedData(north, OperationTypeEnum.SowingAndPlanting, "vrSeedRateSeedsActual", "seeds1ac-1", i => 30000, 2, (i, s) => true, 5);
            _card.AddLoggedData(_card.AddField("South"), OperationTypeEnum.SowingAndPlanting, "vrSeedRateSeedsActual", "seeds1ac-1", i => 30000, 2, (i, s) => true, 10);

            int opRegions;
            Process(out opRegions);

            // Two operations on North and one on South give three OpRegions. The change of field
            // starts a new output folder, so out/0 holds both North regions and out/1 holds the
            // South one.
            Assert.Equal(3, opRegions);
            XElement first = XElement.Load(Directory.GetFiles(Path.Combine(_folder, "out", "0")).Single());
            Assert.Equal(new[] { "North", "North" }, first.Elements("OpRegion").Select(r => (string)r.Attribute("Name")));
            XElement second = XElement.Load(Directory.GetFiles(Path.Combine(_folder, "out", "1")).Single());
            Assert.Equal(new[] { "South" }, second.Elements("OpRegion").Select(r => (string)r.Attribute("Name")));
        }
    }
}
