/*
 * Builds object-model working elements from protobuf working elements and links them to each other
 * and to already converted working data. Map first converts each element's own fields. It then
 * resolves parent and child references by element id. Next it ties each element to the working
 * data named in its data ids, in both directions. Finally it gives yield wet mass data the same
 * elements as the harvest wet mass flow data. MapForNoRank follows the same order, but it fixes
 * the level flags, skips child links and ties every element to every working data.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session;
using RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Converters;
using RallaRia.Representation.RepresentationSystem;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>
    /// Working element mapper
    /// </summary>
    public class WorkingElementMapper : IWorkingElementMapper
    {
        //------------------------------ FIELDS -----------------------------//
        private readonly IOffsetMapper _offsetMapper;

        #region Constructors & Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public WorkingElementMapper() : this(new OffsetMapper()) { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="offsetMapper">offset mapper</param>
        public WorkingElementMapper(IOffsetMapper offsetMapper)
        {
            // The default constructor passes a new OffsetMapper; both per-element conversions use
            // this field to convert the center offset.
            _offsetMapper = offsetMapper;
        }
        #endregion // Constructors & Destructor

        /// <summary>
        /// Maps working elements defined by the protobuf model into
        /// working elements of the object model.
        /// </summary>
        public List<WorkingElement> Map(IEnumerable<ProtoWorkingElement> workingElements,
                                        List<WorkingData> workingData,
                                        List<ConsolidatedWorkingState> workingStates)
        {
            // The input is materialised once because each later pass enumerates it again and must
            // see the same elements as the converted list.
            var protoWorkingElements = workingElements.ToList();

            List<WorkingElement> cdfWorkingElements = protoWorkingElements.Select(e => Map(e, workingStates)).ToList();

            // Linking needs every element converted first. Each lookup uses Single on Id, so
            // element ids must be unique and every referenced parent must be in the input,
            // otherwise an InvalidOperationException is thrown.
            MapParentElement(protoWorkingElements, cdfWorkingElements);
            MapChildElements(protoWorkingElements, cdfWorkingElements);
            MapWorkingData(protoWorkingElements, cdfWorkingElements, workingData);

            // SingleOrDefault throws if more than one working data carries the yield wet mass
            // representation; when none does, the step is skipped.
            WorkingData data = workingData.SingleOrDefault(x => x.Representation == RepresentationInstanceList.vrYieldWetMass);
            if (data != null) MapYieldWetMassWorkingData(cdfWorkingElements, data);

            return cdfWorkingElements;
        }

        private void MapYieldWetMassWorkingData(IEnumerable<WorkingElement> cdfWorkingElements, WorkingData yieldWetMassWorkingData)
        {
            // First throws when no element is linked to harvest wet mass flow data, so yield wet
            // mass data requires flow data to have been linked earlier through data ids.
            var flowBasedWorkingData = cdfWorkingElements.SelectMany(x => x.WorkingData).First(x => x.Representation == RepresentationInstanceList.vrHarvestWetMassFlow);

            var workingEleCollection = flowBasedWorkingData.WorkingElements;
            
            // The yield data's elements are replaced with those of the flow data, discarding any
            // links it gained through its own data id.
            yieldWetMassWorkingData.WorkingElements = workingEleCollection;

            // Elements already holding the yield data are skipped, so it is never listed twice on
            // one element.
            foreach (var we in workingEleCollection.Where(we => we.WorkingData.Contains(flowBasedWorkingData) && !we.WorkingData.Contains(yieldWetMassWorkingData)))
            {
                // Concat appends without altering the previous collection; e.g. an element holding
                // [flow] ends up with [flow, yield].
                we.WorkingData = we.WorkingData.Concat(new[] { yieldWetMassWorkingData });
            }
        }

        private WorkingElement Map(ProtoWorkingElement workingElement,
                                        IEnumerable<ConsolidatedWorkingState> workingStates)
        {
            WorkingElement cdfWorkingElement = new WorkingElement();

            cdfWorkingElement.Id = workingElement.element_id;
            // The width is read in meters and tagged as a section width.
            cdfWorkingElement.Width = VariableNumberConverter.Convert(workingElement.width_m, RepresentationInstanceList.vrSectionWidth, "m");
            cdfWorkingElement.CenterOffset = _offsetMapper.Map(workingElement.center_offset_mm);
            // Optional flags that are unset become false, and unset fractions become 0.
            cdfWorkingElement.IsSectionLevel = workingElement.section_level.GetValueOrDefault();
            cdfWorkingElement.IsRowLevel = workingElement.row_level.GetValueOrDefault();
            cdfWorkingElement.IsMasterLevel = workingElement.master_level.GetValueOrDefault();
            cdfWorkingElement.IsMeterLevel = workingElement.meter_level.GetValueOrDefault();
            cdfWorkingElement.LeftFraction = workingElement.left_fraction.GetValueOrDefault();
            cdfWorkingElement.RightFraction = workingElement.right_fraction.GetValueOrDefault();
            cdfWorkingElement.SizeFraction = workingElement.size_fraction.GetValueOrDefault();
            // A missing state index becomes 0.
            cdfWorkingElement.StateIndex = (long)(workingElement.state_index ?? 0);
            // A missing state id compares as 0. No match leaves WorkingState null, and more than
            // one match throws.
            cdfWorkingElement.WorkingState = workingStates.SingleOrDefault(c => c.Id == workingElement.consolidated_working_state_id.GetValueOrDefault());
            // Starts empty so the data-linking passes can copy and extend it.
            cdfWorkingElement.WorkingData = new List<WorkingData>();

            return cdfWorkingElement;
        }

        private static void MapParentElement(IEnumerable<ProtoWorkingElement> protoWorkingElements, List<WorkingElement> cdfWorkingElements)
        {
            foreach (var protoWorkingElement in protoWorkingElements)
            {
                if (protoWorkingElement.parent_element_id != null)
                {
                    // The element receives its parent object; both lookups need exactly one match.
                    cdfWorkingElements.Single(e => e.Id == protoWorkingElement.element_id).ParentElement =
                        cdfWorkingElements.Single(e => e.Id == protoWorkingElement.parent_element_id);
                }
            }
        }

        private static void MapChildElements(IEnumerable<ProtoWorkingElement> protoWorkingElements, List<WorkingElement> cdfWorkingElements)
        {
            foreach (var protoWorkingElement in protoWorkingElements)
            {
                // Elements without child ids keep ChildElements unset by this mapper.
                if (protoWorkingElement.child_element_id != null)
                {
                    var cdfWorkingElement = cdfWorkingElements.Single(e => e.Id == protoWorkingElement.element_id);
                    cdfWorkingElement.ChildElements = GetChildElements(protoWorkingElement, cdfWorkingElements);
                }
            }
        }

        private static IEnumerable<WorkingElement> GetChildElements(ProtoWorkingElement protoWorkingElement, IEnumerable<WorkingElement> cdfWorkingElements)
        {
            // Children come out in the order of the converted list, not the order of
            // child_element_id, and ids with no matching element are skipped. E.g. child ids [7,3]
            // against elements [3,5,7] give [3,7].
            return cdfWorkingElements.Where(e => protoWorkingElement.child_element_id.Contains((uint)e.Id)).ToList();
        }

        private static void MapWorkingData(IEnumerable<ProtoWorkingElement> protoWorkingElements, List<WorkingElement> cdfWorkingElements, List<WorkingData> workingData)
        {
            foreach (var protoWorkingElement in protoWorkingElements)
            {
                if (protoWorkingElement.data_id != null)
                {
                    // Only elements that list data ids are looked up, so an element without data
                    // ids keeps its empty list.
                    var cdfWorkingElement = cdfWorkingElements.Single(e => e.Id == protoWorkingElement.element_id);
                    MapWorkingData(cdfWorkingElement, protoWorkingElement, workingData);
                }
            }
        }

        private static void MapWorkingData(WorkingElement cdfWorkingElement, ProtoWorkingElement protoWorkingElement, List<WorkingData> workingData)
        {
            foreach (var dataId in protoWorkingElement.data_id)
            {
                // Unknown data ids are skipped, and an id matching several working data throws.
                var cdfWorkingData = workingData.SingleOrDefault(d => d.Id == dataId);
                if (cdfWorkingData != null)
                {
                    MapWorkingData(cdfWorkingElement, cdfWorkingData);
                }
            }
        }

        private static void MapWorkingData(WorkingElement workingElement, WorkingData workingData)
        {
            // Null collections are replaced so the copies below have a source to start from.
            if (workingElement.WorkingData == null)
            {
                workingElement.WorkingData = new List<WorkingData>();
            }

            if (workingData.WorkingElements == null)
            {
                workingData.WorkingElements = new List<WorkingElement>();
            }

            // Each side gets a fresh list holding the old entries plus the new one. This keeps the
            // link two-way and works whatever enumerable the property held before. Linking the
            // same pair twice adds it twice.
            workingElement.WorkingData = new List<WorkingData>(workingElement.WorkingData) { workingData };
            workingData.WorkingElements = new List<WorkingElement>(workingData.WorkingElements) { workingElement };
        }

        #region Map for No Rank

        /// <summary>
        /// Maps working elements defined by the protobuf model into
        /// working elements of the object model for No Rank.
        /// </summary>
        public List<WorkingElement> MapForNoRank(IEnumerable<ProtoWorkingElement> workingElements, 
            List<WorkingData> workingData, List<ConsolidatedWorkingState> workingStates)
        {
            var protoWorkingElements = workingElements.ToList();

            // This per-element conversion fixes the level flags and sets empty child elements, so
            // no child pass follows.
            List<WorkingElement> cdfWorkingElements = protoWorkingElements.Select(
                e => MapForNoRank(e, workingStates)).ToList();

            MapParentElement(protoWorkingElements, cdfWorkingElements);
            // Unlike Map, this links each element to every working data regardless of data ids.
            // E.g. 3 elements and 2 data give each element 2 data and each data 3 elements.
            MapWorkingDataForNoRank(protoWorkingElements, cdfWorkingElements, workingData);

            WorkingData data = workingData.SingleOrDefault(x => x.Representation == RepresentationInstanceList.vrYieldWetMass);
            // Every element already holds the yield data here, so the yield step's loop appends
            // nothing. It still sets the yield data's elements to those of the flow data, and it
            // throws when no flow data exists.
            if (data != null) MapYieldWetMassWorkingData(cdfWorkingElements, data);
            return cdfWorkingElements;
        }

        private void MapWorkingDataForNoRank(List<ProtoWorkingElement> protoWorkingElements,
            List<WorkingElement> cdfWorkingElements, List<WorkingData> workingDatas)
        {
            foreach (var protoWorkingElement in protoWorkingElements)
            {
                var cdfWorkingElement = cdfWorkingElements.Single(e => e.Id == protoWorkingElement.element_id);
                MapWorkingDataForNoRank(cdfWorkingElement, protoWorkingElement, workingDatas);
            }
        }

        private void MapWorkingDataForNoRank(WorkingElement cdfWorkingElement, 
            ProtoWorkingElement protoWorkingElement, List<WorkingData> workingDatas)
        {
            // Every item in the list is linked, whatever data ids the proto element carries.
            foreach (var workingData in workingDatas)
            {
                MapWorkingData(cdfWorkingElement, workingData);
            }
        }

        private WorkingElement MapForNoRank(ProtoWorkingElement workingElement,
            IEnumerable<ConsolidatedWorkingState> workingStates)
        {
            WorkingElement cdfWorkingElement = new WorkingElement();

            cdfWorkingElement.Id = workingElement.element_id;
            cdfWorkingElement.Width = VariableNumberConverter.Convert(workingElement.width_m, 
                RepresentationInstanceList.vrSectionWidth, "m");
            cdfWorkingElement.CenterOffset = _offsetMapper.Map(workingElement.center_offset_mm);
            // No Rank elements are set as section and master level, and never as row or meter
            // level.
            cdfWorkingElement.IsSectionLevel = true;
            cdfWorkingElement.IsRowLevel = false;
            cdfWorkingElement.IsMasterLevel = true;
            cdfWorkingElement.IsMeterLevel = false;
            cdfWorkingElement.LeftFraction = workingElement.left_fraction.GetValueOrDefault();
            cdfWorkingElement.RightFraction = workingElement.right_fraction.GetValueOrDefault();
            cdfWorkingElement.SizeFraction = workingElement.size_fraction.GetValueOrDefault();
            cdfWorkingElement.StateIndex = (long)(workingElement.state_index ?? 0);
            cdfWorkingElement.WorkingState = workingStates.SingleOrDefault(c =>
                c.Id == workingElement.consolidated_working_state_id.GetValueOrDefault());
            cdfWorkingElement.WorkingData = new List<WorkingData>();
            // Child elements are set empty because MapForNoRank resolves no child ids.
            cdfWorkingElement.ChildElements = new List<WorkingElement>();
            return cdfWorkingElement;
        }

        #endregion // Map for No Rank
    }
}
