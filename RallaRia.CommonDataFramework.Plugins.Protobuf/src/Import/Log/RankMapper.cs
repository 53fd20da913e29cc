/*
 * Converts protobuf rank messages into Rank objects and links each one to working elements,
 * working data and a stream. Map matches each rank to the working elements its element id list
 * names, plus all their descendants. MapForNoRank builds one rank that takes every supplied
 * element and working data unfiltered. In both paths the stream is created once the rank's fields
 * are set, and each assigned element then gets the new rank as its ParentRank.
 */
using System.Collections.Generic;
using System.Linq;
using RallaRia.CommonDataFramework.AdaptMapper.Extensions;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log.Extensions;
using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
	public class RankMapper : IRankMapper
	{
		/// <summary>
		/// Maps the rank's millimetre local center; the parameterless constructor supplies an
		/// OffsetMapper.
		/// </summary>
		private readonly IOffsetMapper _offsetMapper;

		public RankMapper()
			: this(new OffsetMapper()) { }

		public RankMapper(IOffsetMapper offsetMapper)
		{
			_offsetMapper = offsetMapper;
		}

		public List<Rank> Map(IEnumerable<ProtoRank> ranks, List<WorkingElement> workingElements, IStreamFactory streamFactory)
		{
			// A null sequence yields an empty list. Each rank is matched against the full element
			// list, so an element listed by two ranks ends with the later rank as its ParentRank.
			return ranks == null ? new List<Rank>() : ranks.Select(x => Map(x, workingElements, streamFactory)).ToList();
		}

		private Rank Map(ProtoRank rank, IEnumerable<WorkingElement> workingElements, IStreamFactory streamFactory)
		{
			var rankWorkingElements = GetWorkingElements(rank, workingElements).ToList();
			
			var newRank =
				new Rank
				{
					Id = rank.rank_id,
					LocalCenter = _offsetMapper.Map(rank.local_center_mm),
					Width = Converters.VariableNumberConverter.Convert(rank.width_m, RepresentationInstanceList.vrEquipmentWidth, "m"),
					WorkingElements = rankWorkingElements,
					WorkingData = GetWorkingData(rankWorkingElements)
				};

			newRank.Stream = streamFactory.CreateRankStream(newRank);

			foreach (var rankWorkingElement in rankWorkingElements)
			{
				rankWorkingElement.ParentRank = newRank;
			}
			return newRank;
		}

		private List<WorkingData> GetWorkingData(IEnumerable<WorkingElement> rankWorkingElements)
		{
			// Elements with null WorkingData are skipped, and working data shared by several
			// elements is kept once per Id.
			return
				rankWorkingElements.Where(e => e.WorkingData != null)
				                   .SelectMany(x => x.WorkingData)
								   .DistinctBy(d => d.Id)
								   .ToList();
		}

		private static IEnumerable<WorkingElement> GetWorkingElements(ProtoRank rank, IEnumerable<WorkingElement> workingElements)
		{
			// Id is cast to uint to compare with element_id. A matched element brings its whole
			// subtree, so a match with two children, each with one child, adds five elements.
			return workingElements.Where(e => rank.element_id.Contains((uint)e.Id)).SelectMany(GetElements);
		}

		private static IEnumerable<WorkingElement> GetElements(WorkingElement workingElement)
		{
			// Collects depth-first, parent before children; a null ChildElements ends recursion on
			// that branch.
			var elements = new List<WorkingElement> { workingElement };
			if (workingElement.ChildElements == null)
				return elements;
			foreach (var childElement in workingElement.ChildElements)
			{
				elements.AddRange(GetElements(childElement));
			}
			return elements;
		}

		public List<Rank> MapForNoRank(ProtoRank rank, List<WorkingData> workingDatas, List<WorkingElement> workingElements, IStreamFactory streamFactory)
		{
			var mappedRanks = new List<Rank>();
			if (rank == null)
				return mappedRanks;
			mappedRanks.Add(MapSingle(rank, workingDatas, workingElements, streamFactory));
			return mappedRanks;
		}

		private Rank MapSingle(ProtoRank rank, List<WorkingData> workingDatas, List<WorkingElement> workingElements, IStreamFactory streamFactory)
		{
			var newRank =
				new Rank
				{
					Id = rank.rank_id,
					LocalCenter = _offsetMapper.Map(rank.local_center_mm),
					Width = Converters.VariableNumberConverter.Convert(rank.width_m, RepresentationInstanceList.vrEquipmentWidth, "m"),
					WorkingElements = workingElements,
					WorkingData = workingDatas
				};

			// No element id filtering happens here, unlike Map.
			newRank.Stream = streamFactory.CreateRankStreamForGPS(newRank);

			foreach (var rankWorkingElement in workingElements)
			{
				rankWorkingElement.ParentRank = newRank;
			}
			return newRank;
		}
	}
}
