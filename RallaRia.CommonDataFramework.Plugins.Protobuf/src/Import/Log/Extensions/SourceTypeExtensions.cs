/*
 * Converts the nullable protobuf source type into the framework's SourceType, one member to one
 * member, with null becoming ST_UNKNOWN.
 */
using System;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using protoLog = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.common;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions
{
	public static class SourceTypeExtensions
	{
		public static SourceType ToCdf(this protoLog.ESourceType? value)
		{
			if (value == null) {
				return SourceType.ST_UNKNOWN;
			}

			// Protobuf and framework member names differ in casing and underscores, for example
			// ST_GSix maps to ST_GSIX and ST_CMServer to ST_CM_SERVER.
			switch (value.Value) {
				case protoLog.ESourceType.ST_2630:
					return SourceType.ST_2630;
				case protoLog.ESourceType.ST_GSix:
					return SourceType.ST_GSIX;
				case protoLog.ESourceType.ST_BlackBox:
					return SourceType.ST_BLACK_BOX;
				case protoLog.ESourceType.ST_MJD:
					return SourceType.ST_MJD;
				case protoLog.ESourceType.ST_ApexLegacy:
					return SourceType.ST_APEX_LEGACY;
				case protoLog.ESourceType.ST_PDU:
					return SourceType.ST_PDU;
				case protoLog.ESourceType.ST_APP:
					return SourceType.ST_APP;
				case protoLog.ESourceType.ST_CMServer:
					return SourceType.ST_CM_SERVER;
				case protoLog.ESourceType.ST_MyWork:
					return SourceType.ST_MY_WORK;
				case protoLog.ESourceType.ST_MTG_Yukon:
					return SourceType.ST_MTG_YUKON;
				case protoLog.ESourceType.ST_Gen5:
					return SourceType.ST_GEN_5;
			}

			// Reached for any value without a case, including numeric values outside the enum;
			// unlike null, these throw instead of becoming ST_UNKNOWN.
			throw new NotSupportedException();
		}
	}
}
