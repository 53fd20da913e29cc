/*
 * Maps a protobuf working-function type, together with the working data recorded for it, to an
 * object-model OperationType. The one public extension method switches on the type and, for
 * planting, harvesting, fertilizing and crop protection, refines the result by asking private
 * helpers whether any working data item carries a representation. Most helpers test membership in
 * a representation group looked up from the shared RepresentationGroups instance; the volume check
 * compares against a single representation. The helpers share no state with each other, so the
 * order in which ToCdf calls them alone decides which result wins when data matches several
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.Representation.RepresentationSystem;
using protoMasterData = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.masterdata;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions
{
	public static class WorkingFunctionTypeExtensions
	{
		// ReSharper disable once CyclomaticComplexity
		public static OperationType ToCdf(this protoMasterData.EWorkingFunctionType? workingFunctionType, IEnumerable<WorkingData> workingDatas)
		{
			// A null type returns before workingDatas is touched, so the data is neither
			// enumerated nor needed in that case.
			if (workingFunctionType == null) {
				return OperationType.OT_UNKNOWN;
			}

			// Materialised once because several group checks below enumerate it again.
			var workingDataList = workingDatas?.ToList();

			switch (workingFunctionType.Value) {
				case protoMasterData.EWorkingFunctionType.WF_UNDEFINED:
					return OperationType.OT_UNKNOWN;
				// Mowing and data collection ignore the working data entirely.
				case protoMasterData.EWorkingFunctionType.WF_MOWING:
				case protoMasterData.EWorkingFunctionType.WF_DATA_COLLECTION:
					return OperationType.OT_MONITOR;
				// Example: three items, one of them in the seeding-mass group, give
				// OT_SEEDING_CMD; the same three items with none in that group give
				// OT_ROW_RATE_CONTROL.
				case protoMasterData.EWorkingFunctionType.WF_PLANTING:
				{
					// ReSharper disable once InvertIf
					if (workingDataList == null || !workingDataList.Any()) {
						// A null workingDatas and an empty one both land here, because ToList is
						// skipped on null.
						return OperationType.OT_SEEDING;
					}

					if (HasSeedingByMassRepresentation(workingDataList)) {
						return OperationType.OT_SEEDING_CMD;
					}

					return OperationType.OT_ROW_RATE_CONTROL;
				}
				case protoMasterData.EWorkingFunctionType.WF_HARVESTING:
				{
					// The order of checks matters: the first matching group wins, so data that
					// matches both the combine group and another harvest group gives
					// OT_UNDEFINED_HARVEST.
					if (workingDataList == null || !workingDataList.Any()) {
						return OperationType.OT_UNDEFINED_HARVEST;
					}

					if (HasHarvestCombineRepresentation(workingDataList)) {
						return OperationType.OT_UNDEFINED_HARVEST;
					}

					if (HasHarvestCottonRepresentation(workingDataList)) {
						return OperationType.OT_READ_ONLY_YIELD;
					}

					if (HasHarvestSpfhRepresentation(workingDataList)) {
						return OperationType.OT_READ_ONLY_MASS_BASED_YIELD;
					}

					if (HasHarvestSugarRepresentation(workingDataList)) {
						return OperationType.OT_READ_ONLY_SUGAR_BASED_YIELD;
					}

					if (HasHarvestYieldRawRepresentation(workingDataList)) {
						return OperationType.OT_READ_ONLY_MASS_BASED_RAW_YIELD;
					}

					// Reached only with non-empty data where no item belongs to any of the five
					// harvest groups tested above.
					return OperationType.OT_HARVESTING;
				}
				// Fertilizing and crop protection share one mapping, so the same data gives the
				// same result for both.
				case protoMasterData.EWorkingFunctionType.WF_FERTILIZING:
				case protoMasterData.EWorkingFunctionType.WF_CROP_PROTECTION:
				{
					// ReSharper disable once InvertIf
					if (workingDataList == null || !workingDataList.Any() || HasApplicationVolumeByDistance(workingDataList)) {
						// The volume-per-distance test runs before the mass test, so data holding
						// both a volume-per-distance item and a mass item gives OT_FERTILIZING,
						// not OT_MASS_APPLICATION.
						return OperationType.OT_FERTILIZING;
					}

					if (HasApplicationByMassRepresentation(workingDataList)) {
						return OperationType.OT_MASS_APPLICATION;
					}

					// Non-empty data with no volume-per-distance item and no item in the
					// application-mass group.
					return OperationType.OT_APPLICATION_DATA;
				}
				case protoMasterData.EWorkingFunctionType.WF_TILLAGE:
					return OperationType.OT_TILLAGE;
				// Forage harvesting gives the same result as an SPFH group match, but without
				// looking at the data.
				case protoMasterData.EWorkingFunctionType.WF_FORAGE_HARVESTING:
					return OperationType.OT_READ_ONLY_MASS_BASED_YIELD;
			}

			// Working function types with no case, including any added later, fall through to
			// OT_MISC_EVENT instead of throwing.
			return OperationType.OT_MISC_EVENT;
		}

		/// <summary>
		/// Unlike the group helpers, this compares each item against one representation by equality
		/// and takes a List rather than any sequence.
		/// </summary>
		private static bool HasApplicationVolumeByDistance(List<WorkingData> workingDatas)
		{
			return workingDatas.Any(x => x.Representation == RepresentationInstanceList.vrAppRateVolumePerDistanceMeasured);
		}

		private static bool HasHarvestSugarRepresentation(IEnumerable<WorkingData> workingDatas)
		{
			// Each helper looks up its representation group on every call and is true if any
			// working data item has a representation in that group.
			var massGroup = RepresentationGroups.Instance.GetGroup(RepresentationGroupInstanceList.rgHarvestSugar.RepresentationGroupList);
			return workingDatas.Any(x => massGroup.Representations.Contains(x.Representation));
		}

		private static bool HasHarvestYieldRawRepresentation(IEnumerable<WorkingData> workingDatas)
		{
			var massGroup = RepresentationGroups.Instance.GetGroup(RepresentationGroupInstanceList.rgHarvestYieldRaw.RepresentationGroupList);
			return workingDatas.Any(x => massGroup.Representations.Contains(x.Representation));
		}
		
		/// <summary>
		/// Called after the cotton check, so data matching both the cotton and SPFH groups gives
		/// OT_READ_ONLY_YIELD.
		/// </summary>
		private static bool HasHarvestSpfhRepresentation(IEnumerable<WorkingData> workingDatas)
		{
			var massGroup = RepresentationGroups.Instance.GetGroup(RepresentationGroupInstanceList.rgHarvestSPFH.RepresentationGroupList);
			return workingDatas.Any(x => massGroup.Representations.Contains(x.Representation));
		}

		private static bool HasHarvestCottonRepresentation(IEnumerable<WorkingData> workingDatas)
		{
			var massGroup = RepresentationGroups.Instance.GetGroup(RepresentationGroupInstanceList.rgHarvestCotton.RepresentationGroupList);
			return workingDatas.Any(x => massGroup.Representations.Contains(x.Representation));
		}

		private static bool HasHarvestCombineRepresentation(IEnumerable<WorkingData> workingDatas)
		{
			var massGroup = RepresentationGroups.Instance.GetGroup(RepresentationGroupInstanceList.rgHarvestCombine.RepresentationGroupList);
			return workingDatas.Any(x => massGroup.Representations.Contains(x.Representation));
		}

		private static bool HasSeedingByMassRepresentation(IEnumerable<WorkingData> workingDatas)
		{
			// Used only by the planting branch, where it separates OT_SEEDING_CMD from
			// OT_ROW_RATE_CONTROL.
			var massGroup = RepresentationGroups.Instance.GetGroup(RepresentationGroupInstanceList.rgSeedingMassData.RepresentationGroupList);
			return workingDatas.Any(x => massGroup.Representations.Contains(x.Representation));
		}

		private static bool HasApplicationByMassRepresentation(IEnumerable<WorkingData> workingDatas)
		{
			// Used only by the fertilizing and crop-protection branch, after the
			// volume-per-distance check has already failed.
			var massGroup = RepresentationGroups.Instance.GetGroup(RepresentationGroupInstanceList.rgApplicationMassData.RepresentationGroupList);
			return workingDatas.Any(x => massGroup.Representations.Contains(x.Representation));
		}
	}
}
