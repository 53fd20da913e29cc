using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.AgLeader;
using Brimeto.Ag.FarmModel.Guidance;
using Brimeto.Ag.FarmModel.Spatial;
using Xunit;

namespace BrimetoAgFarmModel.Vendors.Tests
{
    public class AgLeaderFieldTests
    {
        [Fact]
        public void AFieldThatFailsLeavesTheFieldsAfterIt()
        {
            using (var farm = new TestFarm())
            {
                // An AB line without its B point fails while the first field's guidance is written.
                var south = new Field("fd0") { Name = "South", Farm = farm.Field.Farm };
                south.GuidanceGroups.Add(new PatternGroup(Guid.NewGuid().ToString(), new Pattern[] { new ABLine(Guid.NewGuid().ToString()) { Name = "AB 0", A = new Point(-93.0, 42.0) } }));
                farm.Summary.Fields.Remove(farm.Field);
                farm.Summary.Fields.Add(south);
                farm.Summary.Fields.Add(farm.Field);

                new ALWriter().WriteFiles(farm.Summary, farm.Folder);

                var setup = XElement.Load(Directory.GetFiles(farm.Folder, "*.agsetup").Single());
                Assert.Equal(new[] { "South", "North" }, setup.Elements("Field").Select(o => (string)o.Attribute("Name")));
                Assert.NotNull(setup.Element("BoundaryFile"));
            }
        }
    }
}
