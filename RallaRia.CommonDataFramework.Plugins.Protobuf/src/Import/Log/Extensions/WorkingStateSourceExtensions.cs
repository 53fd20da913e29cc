/*
 * Converts the nullable protobuf working-state source into the framework's WorkingStateSource by
 * matching each member to its same-named counterpart. Null and the explicit WSS_UNKNOWN member
 * both give WSS_UNKNOWN, while any other value without a case throws.
 */
using System;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using protoLog = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions
{
	public static class WorkingStateSourceExtensions
	{
		public static WorkingStateSource ToCdf(this protoLog.EWorkingStateSource? workingStateSource)
		{
			// Checked first so a missing field maps to WSS_UNKNOWN rather than reaching the
			// default branch and throwing.
			if (workingStateSource == null) {
				return WorkingStateSource.WSS_UNKNOWN;
			}

			// The switch runs on the nullable value itself, not on .Value as the frame and source
			// type converters do; the case constants still match after lifting, and the null check
			// above keeps null out of the default branch.
			switch (workingStateSource) {
				case protoLog.EWorkingStateSource.WSS_UNKNOWN:
					return WorkingStateSource.WSS_UNKNOWN;
				case protoLog.EWorkingStateSource.WSS_MANUAL:
					return WorkingStateSource.WSS_MANUAL;
				case protoLog.EWorkingStateSource.WSS_AUTO:
					return WorkingStateSource.WSS_AUTO;
				// The sixteen SCV members map one to one by number, so SCV1 through SCV16 keep
				// their index; a further SCV member needs its own case here or it throws.
				case protoLog.EWorkingStateSource.WSS_SCV1:
					return WorkingStateSource.WSS_SCV1;
				case protoLog.EWorkingStateSource.WSS_SCV2:
					return WorkingStateSource.WSS_SCV2;
				case protoLog.EWorkingStateSource.WSS_SCV3:
					return WorkingStateSource.WSS_SCV3;
				case protoLog.EWorkingStateSource.WSS_SCV4:
					return WorkingStateSource.WSS_SCV4;
				case protoLog.EWorkingStateSource.WSS_SCV5:
					return WorkingStateSource.WSS_SCV5;
				case protoLog.EWorkingStateSource.WSS_SCV6:
					return WorkingStateSource.WSS_SCV6;
				case protoLog.EWorkingStateSource.WSS_SCV7:
					return WorkingStateSource.WSS_SCV7;
				case protoLog.EWorkingStateSource.WSS_SCV8:
					return WorkingStateSource.WSS_SCV8;
				case protoLog.EWorkingStateSource.WSS_SCV9:
					return WorkingStateSource.WSS_SCV9;
				case protoLog.EWorkingStateSource.WSS_SCV10:
					return WorkingStateSource.WSS_SCV10;
				case protoLog.EWorkingStateSource.WSS_SCV11:
					return WorkingStateSource.WSS_SCV11;
				case protoLog.EWorkingStateSource.WSS_SCV12:
					return WorkingStateSource.WSS_SCV12;
				case protoLog.EWorkingStateSource.WSS_SCV13:
					return WorkingStateSource.WSS_SCV13;
				case protoLog.EWorkingStateSource.WSS_SCV14:
					return WorkingStateSource.WSS_SCV14;
				case protoLog.EWorkingStateSource.WSS_SCV15:
					return WorkingStateSource.WSS_SCV15;
				case protoLog.EWorkingStateSource.WSS_SCV16:
					return WorkingStateSource.WSS_SCV16;
				// PTO, switch, hitch and depth sources follow the same name-for-name mapping.
				case protoLog.EWorkingStateSource.WSS_REAR_PTO:
					return WorkingStateSource.WSS_REAR_PTO;
				case protoLog.EWorkingStateSource.WSS_FRONT_PTO:
					return WorkingStateSource.WSS_FRONT_PTO;
				case protoLog.EWorkingStateSource.WSS_IMP_SWITCH:
					return WorkingStateSource.WSS_IMP_SWITCH;
				case protoLog.EWorkingStateSource.WSS_REAR_3PT_HITCH:
					return WorkingStateSource.WSS_REAR_3PT_HITCH;
				case protoLog.EWorkingStateSource.WSS_FRONT_3PT_HITCH:
					return WorkingStateSource.WSS_FRONT_3PT_HITCH;
				case protoLog.EWorkingStateSource.WSS_ACCUDEPTH:
					return WorkingStateSource.WSS_ACCUDEPTH;
				default:
					// Values cast from integers not listed above land here, so new protobuf
					// members must be mapped before such data is imported.
					throw new NotSupportedException();
			}
		}
	}
}
