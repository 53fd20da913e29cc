/*
 * Converts protobuf working-data records into log WorkingData objects. The public Map filters out
 * every record linked to a property whose log-method value is do-not-log. It then maps each
 * remaining record separately. Each mapped record gets a representation and unit fixed up for
 * known cases, numeric defaults for missing fields, and a value stream built from the finished
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.Representation.RepresentationSystem;
using RallaRia.Representation.UnitSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
	public class WorkingDataMapper : IWorkingDataMapper
	{
		private const int ProductDdi = 57399;

		private const string MilligramsPerSecond = "mg1sec-1";
		private const string IncorrectSeedsPerMeterSquared = "seeds1m-2";
		private const string CorrectSeedsPerMeterSquared = "seeds1[m2]-1";

		public List<WorkingData> Map(IEnumerable<ProtoWorkingData> workingData, IStreamFactory streamFactory, ReferenceDataContext referenceDataContext, List<CropInputIDMapEntry> cropInputIdMapEntries, List<ProtoPropertyData> propertyData)
		{
			if (workingData == null)
			{
				// return empty list because this method is used to iterate over the collection of working datas and create the entire Log file.  If there is no workingData, it's valid
				// to return an empty list
				return new List<WorkingData>();
			}

			// This query is deferred, so it is re-run for each Contains check below. It also means
			// propertyData must be non-null whenever workingData is non-null.
			var dontLogProperty = propertyData.Where(x => x.rep_domain_id == RepresentationInstanceList.dtLogMethod.DomainTag && x.value == DefinedTypeEnumerationInstanceList.dtiDoNotLog.DomainTag).Select(x => x.data_id);

			// A record is dropped if any one of its property ids matches a do-not-log property.
			// Records with no property ids are always kept.
			return workingData.Where(x => 
				!x.property_data_id.Any(y => dontLogProperty.Contains(y))).Select(d => Map(d, streamFactory, referenceDataContext, cropInputIdMapEntries)).ToList();
		}

		/// <summary>
		/// The stream factory receives the populated result, so all fields are set before the
		/// stream is created.
		/// </summary>
		private WorkingData Map(ProtoWorkingData workingData, IStreamFactory streamFactory, ReferenceDataContext referenceDataContext, List<CropInputIDMapEntry> cropInputIdMapEntries)
		{
			var result = new WorkingData
			{
				Id = workingData.data_id,
				Representation = GetRepresentation(workingData.rep_domain_id, workingData.uom),
				Uom = GetUom(workingData),
				OffSet = workingData.offset == null ? 0 : workingData.offset.Value,
				IsControllable = workingData.controllable == null ? false : workingData.controllable.Value,
				Ddi = workingData.ddi == null ? 0 : workingData.ddi.Value,
				IsProductData = RepresentationInstanceList.vrProductIndex.DomainTag == (workingData.rep_domain_id.HasValue ? (long?) workingData.rep_domain_id.Value : null),
				ScaleFactor = workingData.scale_factor.HasValue ? workingData.scale_factor.Value : 0.0,
				SampleRate = workingData.sample_rate_ms.HasValue ? (long)workingData.sample_rate_ms.Value : 0,
				AppliedLatency = workingData.applied_latency == null ? null : new VariableNumber(RepresentationInstanceList.vrLatency, UnitSystemManager.Instance.UnitOfMeasures["sec"], Math.Abs(workingData.applied_latency.Value))
			};
			result.Stream = streamFactory.CreateValueStream(result, referenceDataContext, cropInputIdMapEntries);
			// This must follow stream creation because it inspects result.Stream.
			result.HasData = DetermineIfHasData(result);
			return result;
		}

		private string GetUom(ProtoWorkingData workingData)
		{
			// Yield calibration representations always report "unitless", whatever uom the record
			// carries.
			if (HasYieldCal(workingData.rep_domain_id))
			{
				return "unitless";
			}

			// Only this exact string is rewritten. For example, "seeds1m-2" becomes
			// "seeds1[m2]-1", and any other uom passes through unchanged. GetRepresentation still
			// sees the original uom.
			if (workingData.uom == IncorrectSeedsPerMeterSquared)
			{
				return CorrectSeedsPerMeterSquared;
			}

			return workingData.uom;
		}

		private bool HasYieldCal(uint? rep_domain_id)
		{

			// The list is rebuilt on every call and holds the eleven yield calibration domain
			// tags.
			var hasYieldCal = new List<long>()
				{
					RepresentationInstanceList.vrYieldCalibration1.DomainTag,
					RepresentationInstanceList.vrYieldCalibration2.DomainTag,
					RepresentationInstanceList.vrYieldCalibration3.DomainTag,
					RepresentationInstanceList.vrYieldCalibration4.DomainTag,
					RepresentationInstanceList.vrYieldCalibration5.DomainTag,
					RepresentationInstanceList.vrYieldCalibration6.DomainTag,
					RepresentationInstanceList.vrYieldCalibration7.DomainTag,
					RepresentationInstanceList.vrYieldCalibration8.DomainTag,
					RepresentationInstanceList.vrYieldCalibration9.DomainTag,
					RepresentationInstanceList.vrYieldCalibration10.DomainTag,
					RepresentationInstanceList.vrYieldCalibration11.DomainTag,
				};

			// A null id never counts as yield calibration.
			if (rep_domain_id != null && hasYieldCal.Contains((long) rep_domain_id.Value))
			{
				return true;
			}

			return false;
		}

		private static bool DetermineIfHasData(WorkingData data)
		{
			// A missing stream or missing item collection means the record has no data, as does an
			// empty collection.
			if (data.Stream == null)
			{
				return false;
			}

			if (data.Stream.DataItems == null)
			{
				return false;
			}

			return data.Stream.DataItems.Any();
		}

		private static RallaRia.Representation.RepresentationSystem.Representation GetRepresentation(uint? domainTag, string uom)
		{
			// Without a domain tag there is no representation, and the mg/sec special case below
			// is not reached.
			if (domainTag == null)
			{
				return null;
			}

			if (domainTag == 40 && uom == MilligramsPerSecond)
			{
				// DITD bugzilla 188798: We can't create a valid representation to match the data for milli grams flow rate so fix it here
				return RepresentationInstanceList.vrHarvestWetMassFlow;
			}

		    return RepresentationManager.Instance.Representations[(long) domainTag.Value];
		}
	}
}
