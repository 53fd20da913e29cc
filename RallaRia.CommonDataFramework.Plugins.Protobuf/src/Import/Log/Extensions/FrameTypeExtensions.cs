/*
 * Converts the nullable protobuf frame type into the framework's FrameType, treating a missing
 * value as FT_UNDEFINED.
 */
using System;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using protoLog = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions
{
	public static class FrameTypeExtensions
	{
		public static FrameType ToCdf(this protoLog.EFrameType? frameType)
		{
			if (frameType == null) {
				return FrameType.FT_UNDEFINED;
			}

			switch (frameType.Value) {
				case protoLog.EFrameType.FT_UNDEFINED:
					return FrameType.FT_UNDEFINED;
				case protoLog.EFrameType.FT_MACHINE:
					return FrameType.FT_MACHINE;
				case protoLog.EFrameType.FT_IMPLEMENT:
					return FrameType.FT_IMPLEMENT;
				default:
					// Any protobuf value outside the three listed members, such as an unmapped
					// numeric enum value, throws rather than falling back to FT_UNDEFINED.
					throw new ArgumentOutOfRangeException("frameType");
			}
		}
	}
}
