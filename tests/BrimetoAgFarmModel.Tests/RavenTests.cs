using System.IO;
using System.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.Raven;
using Xunit;

namespace BrimetoAgFarmModel.Tests
{
    /// <summary>
    /// Reads a Raven job file into the summary.
    /// </summary>
    public class RavenTests
    {
        [Fact]
        public void ReadsAJobIntoTheSummary()
        {
            using (var folder = new TempFolder())
            {
                File.WriteAllText(folder.Combine("advanced.xml"), @"<Job xmlns='https://api.ravenslingshot.com/schema/fmis.xsd'>
  <JobName>Spray North</JobName><JobUUID>job-1</JobUUID>
  <StartDate>2021-05-02T08:00:00Z</StartDate><EndDate>2021-05-02T09:30:00Z</EndDate>
  <Customer><Name>Smith Ag</Name></Customer><Farm><Name>Hill Farm</Name></Farm><Field><Name>North</Name></Field><Crop>Soybeans</Crop>
  <Operators><Person><FirstName>Ann</FirstName><LastName>Lee</LastName><LicenseNumber>L-77</LicenseNumber></Person></Operators>
  <FieldConditions><SoilCondition>Dry</SoilCondition></FieldConditions>
  <WeatherSnapshots><Snapshot><Temperature>18.5</Temperature></Snapshot></WeatherSnapshots>
  <Implements><Implement><ImplementName>Boom</ImplementName><RecordedArea>15.8</RecordedArea></Implement></Implements>
  <Segment><Product><Name>Mix A</Name><IsMixed>true</IsMixed><Ingredients>
    <Ingredient><Name>Herbicide A</Name><ID>G1</ID><EPANumber>00000-0</EPANumber><MixRatio>1.5</MixRatio></Ingredient>
    <Ingredient><Name>Water</Name><ID>W1</ID><MixRatio>98.5</MixRatio></Ingredient></Ingredients></Product></Segment>
</Job>");

                var reader = new RavenReader().ValidateFolder(folder.Path);
                var file = reader.Files.Single();
                Assert.Equal("Spray North", file.Name);
                // The job UUID is available as the taskGuid property before the files are read.
                Assert.Equal("job-1", file.Properties["taskGuid"]);

                var summary = new Summary();
                reader.ReadFiles(summary);

                var field = summary.Fields.Single();
                Assert.Equal("Smith Ag", field.Farm.Client.Name);
                Assert.Equal("L-77", summary.Operators.Single().LicenseNumber);
                var session = summary.Tasks.Single().Sessions.Single();
                // 08:00 to 09:30 gives 90 minutes.
                Assert.Equal(90, session.Duration.TotalMinutes);
                // The implement's recorded area is taken as the reported hectares, unchanged.
                Assert.Equal(15.8, session.AreaHectares.Reported);
                Assert.Equal(SoilCondition.Dry, session.Conditions.SoilCondition);
                Assert.Equal(18.5, session.Conditions.Temperature);
                // A mixed product becomes a TankMix. An ingredient with an EPA number becomes a
                // Chemical, and each ingredient's mix ratio becomes its quantity.
                var mix = Assert.IsType<TankMix>(session.Products.Single().Product);
                Assert.Equal("00000-0", Assert.IsType<Chemical>(mix.Ingredients[0].MixComponent).EPANumber);
                Assert.Equal(98.5, mix.Ingredients[1].Quantity);
            }
        }
    }
}
