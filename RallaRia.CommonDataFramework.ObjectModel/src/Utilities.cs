using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace RallaRia.CommonDataFramework.ObjectModel.Utilities
{
    public interface IIdGenerator
    {
        Guid Generate(params object[] values);
    }

    /// <summary>
    /// Makes a stable id from values that identify something (a serial number, a frame id with
    /// its session...): the same values always give the same id.
    /// </summary>
    public class IdGenerator : IIdGenerator
    {
        public Guid Generate(params object[] values)
        {
            var text = string.Join("|", values.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
            using (var md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }
    }
}

namespace RallaRia.CommonDataFramework.ObjectModel.Utilities.Raw
{
    /// <summary>A plug-in that can show the raw content of a card, item by item.</summary>
    public interface IRawPlugin
    {
        Task<List<CardModelItem>> GetCardModelItems(string cardPath);
        Task<object> GetDetails(CardModelItem cardModelItem);
        bool SupportsBinaryData(byte[] binaryData);
        IDataModel Import(byte[] binaryData, ImportSettings importSettings = null);
    }

    /// <summary>One item found on a card (a file and what kind of content it holds).</summary>
    public class CardModelItem
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public string ItemType { get; set; }
    }
}

namespace RallaRia.CommonDataFramework.ObjectModel.Utilities.Spatial
{
    using RallaRia.CommonDataFramework.ObjectModel.Log;
    using RallaRia.Representation.RepresentationSystem;

    public interface IFlowBasedToMassBasedDataConverter
    {
        WorkingData Convert(WorkingData flowWorkingData, int id, RankStream rankStream);
    }

    /// <summary>
    /// Makes mass data from mass-flow data: each value is the flow times the time since the rank's
    /// previous position (flow in a unit per second gives the mass moved meanwhile).
    /// </summary>
    public class FlowBasedToMassBasedDataConverter : IFlowBasedToMassBasedDataConverter
    {
        private static readonly Dictionary<RallaRia.Representation.RepresentationSystem.Representation, VariableRepresentation> MassOfFlow =
            new Dictionary<RallaRia.Representation.RepresentationSystem.Representation, VariableRepresentation>
            {
                { RepresentationInstanceList.vrHarvestWetMassFlow, RepresentationInstanceList.vrYieldWetMass },
                { RepresentationInstanceList.vrForageWetMassFlow, RepresentationInstanceList.vrYieldWetMassForage },
                { RepresentationInstanceList.vrCottonWetMassFlow, RepresentationInstanceList.vrYieldMass },
                { RepresentationInstanceList.vrYieldRawMassFlow, RepresentationInstanceList.vrYieldRawMass },
                { RepresentationInstanceList.vrCaneWetMassFlow, RepresentationInstanceList.vrYieldRawMassCane }
            };

        public WorkingData Convert(WorkingData flowWorkingData, int id, RankStream rankStream)
        {
            VariableRepresentation massRepresentation;
            if (flowWorkingData == null || rankStream == null || !MassOfFlow.TryGetValue(flowWorkingData.Representation, out massRepresentation))
                return null;

            var mass = new WorkingData
            {
                Id = id,
                Representation = massRepresentation,
                Uom = MassUnit(flowWorkingData.Uom),
                Ddi = flowWorkingData.Ddi,
                SampleRate = flowWorkingData.SampleRate,
                WorkingElements = flowWorkingData.WorkingElements
            };
            mass.Stream = new ValueStream(() => MassItems(flowWorkingData, rankStream));
            mass.HasData = flowWorkingData.HasData;
            return mass;
        }

        private static IEnumerable<ValueItem> MassItems(WorkingData flowWorkingData, RankStream rankStream)
        {
            var flows = flowWorkingData.Stream?.DataItems.ToList() ?? new List<ValueItem>();
            int? previousTime = null;
            foreach (var rankItem in rankStream.DataItems)
            {
                var flow = flows.LastOrDefault(f => f.SessionElapsedTime <= rankItem.SessionElapsedTime);
                var seconds = previousTime.HasValue ? (rankItem.SessionElapsedTime - previousTime.Value) / 1000.0 : 0;
                previousTime = rankItem.SessionElapsedTime;
                yield return new ValueItem
                {
                    SessionElapsedTime = rankItem.SessionElapsedTime,
                    SequenceNumber = rankItem.SequenceNumber,
                    Value = flow?.Value * seconds
                };
            }
        }

        /// <summary>The mass unit of a mass-flow unit ("kg1sec-1" gives "kg").</summary>
        private static string MassUnit(string flowUnit)
        {
            return flowUnit != null && flowUnit.EndsWith("1sec-1") ? flowUnit.Substring(0, flowUnit.Length - "1sec-1".Length) : flowUnit;
        }
    }
}
