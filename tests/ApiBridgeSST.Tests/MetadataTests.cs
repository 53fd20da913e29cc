using System;
using TorraNor.ApiBridge.SST;
using TorraNor.Core.UOM;
using Xunit;

namespace ApiBridgeSST.Tests
{
    public class MetadataTests
    {
        [Fact]
        public void Metadata_round_trips_through_json_with_units_from_their_strings()
        {
            // FarmName is left unset, and the unit is given only as its string.
            var metadata = new mpnSSTFieldOpMetadata
            {
                ClientName = "Smith",
                ClientKey = Guid.NewGuid(),
                FieldName = "North 40",
                CropSeason = 2023,
                FieldOperationStartDate = new DateTime(2023, 10, 2, 8, 0, 0),
                WidthUOMString = "ft"
            };

            var json = metadata.ToJson();
            var read = mpnSSTFieldOpMetadata.FromJson(json);

            // The unit object itself is not serialized, only its string.
            Assert.DoesNotContain("WidthUOM\"", json);
            Assert.Equal(metadata.ClientKey, read.ClientKey);
            // An unset farm name reads back as "Unknown Farm".
            Assert.Equal("Unknown Farm", read.FarmName);
            Assert.Equal("North 40", read.FieldName);
            Assert.Equal(2023, read.CropSeason);
            Assert.Equal(metadata.FieldOperationStartDate, read.FieldOperationStartDate);
            Assert.Equal(mpnUnits.ft, read.WidthUOM);
            // Units not set take these defaults: inch, percent and km/hour.
            Assert.Equal(mpnUnits.inch, read.DistanceUOM);
            Assert.Equal(mpnUnits.percent, read.MoistureUOM);
            Assert.Equal(mpnUOM.CombineNumeratorAndDenominator(mpnUnits.km, mpnUnits.hour), read.SpeedUOM);
            // The JSON literal null reads back as a null object.
            Assert.Null(mpnSSTFieldOpMetadata.FromJson("null"));
        }
    }
}
