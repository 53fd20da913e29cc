/*
 * Turns the start coordinates of a lat/lon pair stream, stored as arc-degrees scaled by 1e9, into
 * plain degrees for the left and right points.
 */
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks;

using protoLog = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.timespacechunks;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions
{
	public static class LatLonPairStreamExtensions
	{
		public static double GetActualStartLeftLatitude(this protoLog.LatLonPairStream stream)
		{
			// A missing value becomes 0 degrees rather than null; for example a stored 45123456789
			// becomes 45.123456789.
			return (stream.start_latitude_left_arcdeg_scale1E9 ?? 0) * 1e-9;
		}
		
		public static double GetActualStartLeftLongitude(this protoLog.LatLonPairStream stream)
		{
			return (stream.start_longitude_left_arcdeg_scale1E9 ?? 0) * 1e-9;
		}
		

		/// <summary>
		/// Right-side values follow the same null-to-zero and 1e-9 scaling.
		/// </summary>
		public static double GetActualStartRightLatitude(this protoLog.LatLonPairStream stream)
		{
			return (stream.start_latitude_right_arcdeg_scale1E9 ?? 0) * 1e-9;
		}

		public static double GetActualStartRightLongitude(this protoLog.LatLonPairStream stream)
		{
			return (stream.start_longitude_right_arcdeg_scale1E9 ?? 0) * 1e-9;
		}
	}
}
