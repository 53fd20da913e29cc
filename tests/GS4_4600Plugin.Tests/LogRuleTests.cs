using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Shared;
using RallaRia.Representation.RepresentationSystem;
using Xunit;
using masterdata = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using ValueStream = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks.ValueStream;

namespace GS4_4600Plugin.Tests
{
    public class LogRuleTests
    {
        [Fact]
        public void OnlyTheFirstChunkGivesTheStartLocationAndTimesRunFromEachChunk()
        {
            var first = TestCard.Chunk();
            var second = TestCard.Chunk();
            second.chunk_seq_num = 1;
            second.delta_time_from_session_start = 5000;

            var items = new LocationItemMapper().Map(new GPS { Id = TestCard.GpsId }, new[] { first, second }).ToList();

            Assert.Equal(new[] { 1000, 2000, 6000 }, items.Select(i => i.SessionElapsedTime));
        }

        [Fact]
        public void LocationSpeedIsGivenInKilometresPerHour()
        {
            var item = new LocationItemMapper().Map(new GPS { Id = TestCard.GpsId }, new[] { TestCard.Chunk() }).First();

            Assert.Equal("km1hr-1", item.Speed.UnitOfMeasure.Code);
            Assert.Equal(10.8, item.Speed.Value, 9);
        }

        [Fact]
        public void NoRankElementsListTheYieldDataOnce()
        {
            var flow = new WorkingData { Id = 1, Representation = RepresentationInstanceList.vrHarvestWetMassFlow };
            var yield = new WorkingData { Id = 2, Representation = RepresentationInstanceList.vrYieldWetMass };

            var elements = new WorkingElementMapper().MapForNoRank(new[] { new ProtoWorkingElement { element_id = 1 }, new ProtoWorkingElement { element_id = 2 } },
                new List<WorkingData> { flow, yield }, new List<ConsolidatedWorkingState>());

            Assert.All(elements, e => Assert.Equal(new[] { flow, yield }, e.WorkingData));
        }

        [Fact]
        public void RankItemsLieBetweenTheEndsAndHeadSquareToThem()
        {
            var pair = new LatLonPairStream
            {
                start_latitude_left_arcdeg_scale1E9 = 45.0e9,
                start_longitude_left_arcdeg_scale1E9 = -93.0001e9,
                start_latitude_right_arcdeg_scale1E9 = 45.0e9,
                start_longitude_right_arcdeg_scale1E9 = -92.9999e9,
                time_delta_ms = { 1000 },
                latitude_left_delta_arcdeg_scale1E9 = { 1000000 },
                longitude_left_delta_arcdeg_scale1E9 = { 0 },
                latitude_right_delta_arcdeg_scale1E9 = { 1000000 },
                longitude_right_delta_arcdeg_scale1E9 = { 0 }
            };
            var blob = new ProtoStreamsBlob { stream_type = { E_STREAM_TYPE.ES_RANK_LOCATION_STREAM }, stream_id = { 7 }, data_byte_array = { TestCard.Bytes(pair) } };
            var chunk = new ProtoTimeSpaceChunk { delta_time_from_session_start = 0, streams_blob = TestCard.Bytes(blob) };

            var items = new RankItemMapper().Map(new Rank { Id = 7 }, new[] { chunk }).ToList();

            Assert.Equal(2, items.Count);
            Assert.Equal(-93.0, items[1].Center.Longitude, 9);
            Assert.Equal(45.001, items[1].Center.Latitude, 9);
            var heading = items[1].ImplementHeading.Value;
            Assert.True(System.Math.Min(heading, 360 - heading) < 0.001, "heading " + heading);
            Assert.Equal(111.1, items[1].Distance.Value, 0);
        }

        [Fact]
        public void MassFlowWithoutMassGetsWetMassFromFlowTimesTime()
        {
            var chunk = TestCard.Chunk();
            var streams = new StreamFactory(new[] { chunk });
            var function = new WorkingFunctionMapper().Map(new[] { TestCard.SessionContext().equipment_model.frames[1].working_functions[0] },
                streams, null, null, TestCard.GpsId).Single();

            var mass = function.WorkingData.Single(d => d.Representation == RepresentationInstanceList.vrYieldWetMass);

            Assert.Equal("mg", mass.Uom);
            Assert.Equal(new double?[] { 0, 2000000 }, mass.Stream.DataItems.Select(v => v.Value));
        }

        [Fact]
        public void WorkingDataUnitsAreFixedAndDoNotLogChannelsDropped()
        {
            var data = new List<ProtoWorkingData>
            {
                new ProtoWorkingData { data_id = 1, rep_domain_id = 40, uom = "mg1sec-1" },
                new ProtoWorkingData { data_id = 2, rep_domain_id = 40, uom = "kg1sec-1" },
                new ProtoWorkingData { data_id = 3, rep_domain_id = 22, uom = "seeds1m-2" },
                new ProtoWorkingData { data_id = 4, rep_domain_id = 24, uom = "kg" },
                new ProtoWorkingData { data_id = 5, rep_domain_id = 22, uom = "km1hr-1", property_data_id = { 9 } }
            };
            var properties = new List<ProtoPropertyData>
            {
                new ProtoPropertyData { data_id = 9, rep_domain_id = (uint)RepresentationInstanceList.dtLogMethod.DomainTag, value = DefinedTypeEnumerationInstanceList.dtiDoNotLog.DomainTag }
            };

            var mapped = new WorkingDataMapper().Map(data, new StreamFactory(new ProtoTimeSpaceChunk[0]), null, null, properties);

            Assert.Equal(new long[] { 1, 2, 3, 4 }, mapped.Select(d => d.Id));
            Assert.Same(RepresentationInstanceList.vrHarvestWetMassFlow, mapped[0].Representation);
            Assert.Same(RepresentationInstanceList.vrYieldRawMassFlow, mapped[1].Representation);
            Assert.Equal("seeds1[m2]-1", mapped[2].Uom);
            Assert.Equal("unitless", mapped[3].Uom);
        }

        [Fact]
        public void ApplicationByMassIsAMassApplication()
        {
            masterdata.EWorkingFunctionType? fertilizing = masterdata.EWorkingFunctionType.WF_FERTILIZING;

            Assert.Equal(OperationType.OT_MASS_APPLICATION, fertilizing.ToCdf(new[] { new WorkingData { Representation = RepresentationInstanceList.vrAppRateMassMeasured } }));
            Assert.Equal(OperationType.OT_APPLICATION_DATA, fertilizing.ToCdf(new[] { new WorkingData { Representation = RepresentationInstanceList.vrYieldWetMass } }));
        }
    }
}
