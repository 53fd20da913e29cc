using System;
using System.IO;
using ProtoBuf;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.fileformat;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks;
using masterdata = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;
using common = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common;

namespace GS4_4600Plugin.Tests
{
    /// <summary>
    /// Writes a small card into a temp folder: one harvesting session logged to JD-Data/log as a .jdl
    /// record file (a tractor and a combine head on one GPS, with a speed channel and a mass-flow
    /// channel), and a setup file in Gen4 with a boundary.
    /// </summary>
    public sealed class TestCard : IDisposable
    {
        public const string SessionGuid = "6f1c2a3b-0000-4000-8000-000000000001";
        public const string FieldGuid = "6f1c2a3b-0000-4000-8000-0000000000f1";
        public const string FarmGuid = "6f1c2a3b-0000-4000-8000-0000000000f2";
        public const string ClientGuid = "6f1c2a3b-0000-4000-8000-0000000000f3";
        public const uint GpsId = 1;
        public const uint SpeedDataId = 10;
        public const uint FlowDataId = 11;

        public TestCard()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gs4card-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(System.IO.Path.Combine(Path, "JD-Data", "log"));
            Directory.CreateDirectory(System.IO.Path.Combine(Path, "Gen4"));
        }

        public string Path { get; private set; }

        public string LogPath
        {
            get { return System.IO.Path.Combine(Path, "JD-Data", "log", "session.jdl"); }
        }

        public void WriteLog()
        {
            using (var writer = new RecordWriterFactory().ProtobufWriter(LogPath))
            {
                writer.WriteRecord(new FileRecord { record_begin_indicator = 1, context = SessionContext() });
                writer.WriteRecord(new FileRecord { record_begin_indicator = 1, chunk = Chunk() });
                writer.WriteFooter();
            }
        }

        public static ProtoSessionContext SessionContext()
        {
            var equipment = new ProtoEquipmentModel { working_state_source = EWorkingStateSource.WSS_IMP_SWITCH };
            equipment.gps_units.Add(new ProtoGPS { id = GpsId, key = "gps", serial_number = "SF6000" });
            equipment.frames.Add(new ProtoFrame { frame_id = 1, frame_type = EFrameType.FT_MACHINE, serial_number = "TRACTOR-01", gps_id = GpsId });
            var head = new ProtoFrame { frame_id = 2, frame_type = EFrameType.FT_IMPLEMENT, serial_number = "HEAD-02", gps_id = GpsId, implement_width_m = 9.1 };
            var function = new ProtoWorkingFunction { function_id = 5, working_function_type = masterdata.EWorkingFunctionType.WF_HARVESTING, name = "Harvest" };
            function.data.Add(new ProtoWorkingData { data_id = SpeedDataId, rep_domain_id = 22, uom = "km1hr-1", scale_factor = 0.1 });
            function.data.Add(new ProtoWorkingData { data_id = FlowDataId, rep_domain_id = 40, uom = "mg1sec-1" });
            head.working_functions.Add(function);
            equipment.frames.Add(head);

            return new ProtoSessionContext
            {
                proto_major_version = 1,
                session_guid = SessionGuid,
                start_time = 1600000000000,
                end_time_delta = 60000,
                source_type = common.ESourceType.ST_GSix,
                source_serial_number = "PCGU123",
                client = new masterdata.Client { entity = new masterdata.NamedEntity { erid = ClientGuid, name = "Client A" } },
                farm = new masterdata.Farm { entity = new masterdata.NamedEntity { erid = FarmGuid, name = "Home farm" } },
                field = new masterdata.Field { entity = new masterdata.NamedEntity { erid = FieldGuid, name = "North 40" } },
                equipment_model = equipment
            };
        }

        /// <summary>
        /// One chunk 1 s after the session start: the GPS at 45.0/-93.0 moving 0.001 degrees north
        /// in one second, the speed channel 100 then 120 (scale 0.1) and the flow 2,000,000 mg/s.
        /// </summary>
        public static ProtoTimeSpaceChunk Chunk()
        {
            var location = new LatLonStream
            {
                start_latitude_arcdeg_scale1E9 = 45.0e9,
                start_longitude_arcdeg_scale1E9 = -93.0e9,
                start_heading_arcdeg_scale10 = 0,
                start_elevation_mm = 250000,
                start_speed_m_per_sec_scale1E3 = 3000,
                start_vertical_accuracy_mm = 20,
                start_delta_distance_mm = 0,
                start_yaw_rate_arcdeg_per_sec_scale10 = 0,
                start_accuracy = 1,
                start_differential_type = 0,
                start_in_reverse = false,
                time_delta_ms = { 1000 },
                latitude_delta_arcdeg_scale1E9 = { 1000000 },
                longitude_delta_arcdeg_scale1E9 = { 0 },
                heading_delta_arcdeg_scale10 = { 0 },
                elevation_delta_mm = { 0 },
                speed_delta_m_per_sec_scale1E3 = { 0 },
                delta_distance_delta_mm = { 3000 },
                accuracy = { 0 },
                differential_type = { 0 },
                in_reverse = { false }
            };
            var speed = new ValueStream { start_value = 100, time_delta_ms = { 1000 }, value_delta = { 20 } };
            var flow = new ValueStream { start_value = 2000000, time_delta_ms = { 1000 }, value_delta = { 0 } };

            var blob = new ProtoStreamsBlob
            {
                stream_type = { E_STREAM_TYPE.ES_LAT_LON_STREAM, E_STREAM_TYPE.ES_VALUE_STREAM, E_STREAM_TYPE.ES_VALUE_STREAM },
                stream_id = { GpsId, SpeedDataId, FlowDataId },
                data_byte_array = { Bytes(location), Bytes(speed), Bytes(flow) }
            };
            return new ProtoTimeSpaceChunk { session_guid = SessionGuid, chunk_seq_num = 0, delta_time_from_session_start = 1000, streams_blob = Bytes(blob) };
        }

        public static byte[] Bytes<T>(T message)
        {
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, message);
                return stream.ToArray();
            }
        }

        public void WriteSetup()
        {
            File.WriteAllText(System.IO.Path.Combine(Path, "Gen4", "MasterData.xml"), SetupXml);
            File.WriteAllText(System.IO.Path.Combine(Path, "Gen4", "Boundary1.gjson"), BoundaryJson);
        }

        private const string SetupXml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<SetupFile xmlns=""urn:schemas-rallaria-com:Setup"">
  <SourceApp Name=""GS4_4600"" SerialNumber=""PCGU123"" Version=""1.2"" />
  <Setup>
    <CreatedDateTime>2020-09-13T12:00:00Z</CreatedDateTime>
    <Client Name=""Client A""><StringGuid>" + ClientGuid + @"</StringGuid></Client>
    <Farm Name=""Home farm"" Client=""" + ClientGuid + @"""><StringGuid>" + FarmGuid + @"</StringGuid></Farm>
    <Field Name=""North 40""><StringGuid>" + FieldGuid + @"</StringGuid><Farm>" + FarmGuid + @"</Farm></Field>
    <OperationalBoundary Name=""North 40 boundary"" TaggedEntity=""" + FieldGuid + @""">
      <StringGuid>6f1c2a3b-0000-4000-8000-0000000000b1</StringGuid>
      <Geometry><FilenameWithExtension>Boundary1.gjson</FilenameWithExtension></Geometry>
      <HeadlandOffset OffsetId=""h1""><Offset Representation=""vrEquipmentWidth"" Value=""12"" UnitOfMeasure=""m"" /></HeadlandOffset>
    </OperationalBoundary>
    <Crop Name=""Corn"" CropId=""7""><StringGuid>6f1c2a3b-0000-4000-8000-0000000000c1</StringGuid></Crop>
    <Inputs><Variety Name=""P1197"" Crop=""7""><StringGuid>6f1c2a3b-0000-4000-8000-0000000000d1</StringGuid></Variety></Inputs>
    <MachineType Name=""Combine""><StringGuid>6f1c2a3b-0000-4000-8000-0000000000e1</StringGuid></MachineType>
    <Machine Name=""S780"" SerialNumber=""TRACTOR-01"" Type=""6f1c2a3b-0000-4000-8000-0000000000e1""><StringGuid>6f1c2a3b-0000-4000-8000-0000000000e2</StringGuid></Machine>
    <Operator Name=""Pat""><StringGuid>6f1c2a3b-0000-4000-8000-0000000000a1</StringGuid></Operator>
  </Setup>
</SetupFile>";

        private const string BoundaryJson = @"{""type"":""FeatureCollection"",""features"":[
 {""id"":1,""type"":""Feature"",""IsExterior"":true,""IsHeadLand"":false,""IsDrivenHeadLand"":false,
  ""properties"":{""name"":""outside"",""ispassable"":false,""offsetid"":null},
  ""geometry"":{""type"":""Polygon"",""coordinates"":[[[-93.0,45.0],[-92.99,45.0],[-92.99,45.01],[-93.0,45.01],[-93.0,45.0]]]}},
 {""id"":2,""type"":""Feature"",""IsExterior"":true,""IsHeadLand"":true,""IsDrivenHeadLand"":false,
  ""properties"":{""name"":""headland"",""ispassable"":true,""offsetid"":""h1""},
  ""geometry"":{""type"":""Polygon"",""coordinates"":[[[-93.0,45.0],[-92.99,45.0],[-92.99,45.001],[-93.0,45.0]]]}}]}";

        public void Dispose()
        {
            try { Directory.Delete(Path, true); } catch (IOException) { }
        }
    }
}
