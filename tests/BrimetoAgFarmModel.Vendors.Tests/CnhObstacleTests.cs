using System.Reflection;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.CNH;
using CNHVoyager2;
using Xunit;

namespace BrimetoAgFarmModel.Vendors.Tests
{
    public class CnhObstacleTests
    {
        [Fact]
        public void AFieldEntranceIsWrittenAsAFieldEntrance()
        {
            var getObstacleType = typeof(CNHWriter).GetMethod("GetObstacleType", BindingFlags.NonPublic | BindingFlags.Instance);

            Assert.Equal(CNHV2BoundaryObstacleType.CNHV2_BDRY_OBSTACLE_FIELD_ENTRANCE, getObstacleType.Invoke(new CNHWriter(), new object[] { LandmarkType.FieldEntrance }));
        }
    }
}
