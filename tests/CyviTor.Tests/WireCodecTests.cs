using System.IO;
using com.climate.fieldview.protobuf;
using Google.ProtocolBuffers;
using precision.config;
using precision.protobuf;
using Xunit;

namespace CyviTor.Tests
{
    public class WireCodecTests
    {
        [Fact]
        public void EncodesVarintsZigzagAndPackedFields()
        {
            // sint32 -1 zigzags to 1; a negative int32 takes ten bytes; a packed list is one
            // length-delimited field.
            Assert.Equal(new byte[] { 0x60, 0x01 }, SystemLocationData.Types.GpsReading.CreateBuilder().SetSpeedX1000(-1).Build().ToByteArray());
            Assert.Equal(new byte[] { 0x08, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x01 },
                LiquidApplication.CreateBuilder().AddRows(-1).Build().ToByteArray());
            Assert.Equal(new byte[] { 0x32, 0x03, 0x01, 0xAC, 0x02 },
                SystemLocationData.CreateBuilder().AddRowNewSeeds(1).AddRowNewSeeds(300).Build().ToByteArray());

            // The values sit on the varint edges: ulong.MaxValue - 1 takes ten bytes, 127 takes
            // one byte and 128 takes two. Both negative fields are included.
            SystemLocationData original = SystemLocationData.CreateBuilder()
                .SetMonotonicTimeUsec(ulong.MaxValue - 1)
                .SetGyroDegPerSecX100(-123456)
                .AddRowNewSeeds(0).AddRowNewSeeds(127).AddRowNewSeeds(128).AddRowNewSeeds(300000)
                .SetGps(SystemLocationData.Types.GpsReading.CreateBuilder().SetHeadingX10(-900)
                    .SetLocation(GpsPoint.CreateBuilder().SetLatitude(41.5).SetLongitude(-93.6)))
                .Build();
            byte[] bytes = original.ToByteArray();
            SystemLocationData parsed = SystemLocationData.ParseFrom(bytes);

            Assert.Equal(bytes.Length, original.SerializedSize);
            Assert.Equal(ulong.MaxValue - 1, parsed.MonotonicTimeUsec);
            Assert.Equal(-123456, parsed.GyroDegPerSecX100);
            Assert.Equal(new uint[] { 0, 127, 128, 300000 }, parsed.RowNewSeedsList);
            Assert.Equal(-900, parsed.Gps.HeadingX10);
            Assert.Equal(-93.6, parsed.Gps.Location.Longitude);
            // Serializing again gives the same bytes, so parsing drops and reorders nothing.
            Assert.Equal(bytes, parsed.ToByteArray());
        }

        [Fact]
        public void KeepsUnknownFieldsAndEnumNumbers()
        {
            // Offset x = 1.5f, then an unknown varint field 9 = 150 and an unknown string field 10.
            byte[] offsetBytes = { 0x0D, 0x00, 0x00, 0xC0, 0x3F, 0x48, 0x96, 0x01, 0x52, 0x02, 0x68, 0x69 };
            PlanterConfig.Types.Offset offset = PlanterConfig.Types.Offset.ParseFrom(offsetBytes);
            Assert.Equal(1.5f, offset.X);
            // The unknown fields are written back after X in their original order, so the bytes
            // match exactly.
            Assert.Equal(offsetBytes, offset.ToByteArray());

            // Tractor make 99 is no TractorMake: the field stays unset and the number is kept.
            byte[] tractorBytes = { 0x08, 0x63 };
            PlanterConfig.Types.Tractor tractor = PlanterConfig.Types.Tractor.ParseFrom(tractorBytes);
            Assert.False(tractor.HasMake);
            Assert.Equal(tractorBytes, tractor.ToByteArray());
        }

        [Fact]
        public void StopsAtLengthAndSizeLimits()
        {
            byte[] message = LiquidProduct.CreateBuilder().SetProductName("UAN 28").SetNumerator(20).Build().ToByteArray();

            // Length-prefixed records, read the way the field map reader does.
            MemoryStream framed = new MemoryStream();
            for (int i = 0; i < 2; i++)
            {
                framed.Write(System.BitConverter.GetBytes(message.Length), 0, 4);
                framed.Write(message, 0, message.Length);
            }
            // A prefix cut off after two bytes: reading four must throw.
            framed.Write(new byte[] { 0x05, 0x00 }, 0, 2);
            CodedInputStream input = CodedInputStream.CreateInstance(new MemoryStream(framed.ToArray()));
            for (int i = 0; i < 2; i++)
            {
                // The limit keeps the 4-byte length read inside its prefix.
                int limit = input.PushLimit(4);
                int size = (int)input.ReadRawLittleEndian32();
                input.PopLimit(limit);
                // ParseFrom reads to the end of the stream or the current limit, so without this
                // limit it would run into the next record.
                limit = input.PushLimit(size);
                Assert.Equal("UAN 28", LiquidProduct.ParseFrom(input).ProductName);
                input.PopLimit(limit);
            }
            Assert.Throws<InvalidProtocolBufferException>(() => input.ReadRawLittleEndian32());

            // Dropping the last byte cuts the final field short.
            byte[] truncated = new byte[message.Length - 1];
            System.Array.Copy(message, truncated, truncated.Length);
            Assert.Throws<InvalidProtocolBufferException>(() => LiquidProduct.ParseFrom(truncated));

            // A nested message claiming more bytes than its parent holds.
            Assert.Throws<InvalidProtocolBufferException>(() => LiquidMixture.ParseFrom(new byte[] { 0x0A, 0x05, 0x0A, 0x09, 0x41 }));

            CodedInputStream limited = CodedInputStream.CreateInstance(new MemoryStream(message));
            // The bytes are complete, but the limit is 2 below their length, so parsing must fail.
            limited.SetSizeLimit(message.Length - 2);
            Assert.Throws<InvalidProtocolBufferException>(() => LiquidProduct.ParseFrom(limited));
        }
    }
}
