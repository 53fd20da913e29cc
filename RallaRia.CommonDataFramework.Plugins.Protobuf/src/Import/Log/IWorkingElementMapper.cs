using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600WorkingElement = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoWorkingElement;
using ObjectModelWorkingElement = RallaRia.CommonDataFramework.ObjectModel.Log.WorkingElement;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping working elements from GS4_4600 to ObjectModel.</summary>
    public interface IWorkingElementMapper
    {
        /// <summary>Maps GS4_4600 working elements to ObjectModel working elements.</summary>
        /// <param name="workingElements">Collection of GS4_4600 working elements to map.</param>
        /// <param name="workingData">Collection of ObjectModel working data items referenced by the elements.</param>
        /// <param name="workingStates">Collection of ObjectModel consolidated working states referenced by the elements.</param>
        /// <returns>List of ObjectModel working elements.</returns>
        List<ObjectModelWorkingElement> Map(IEnumerable<GS4_4600WorkingElement> workingElements, List<WorkingData> workingData, List<ConsolidatedWorkingState> workingStates);

        /// <summary>Maps GS4_4600 working elements to ObjectModel working elements for files without ranks.</summary>
        /// <param name="workingElements">Collection of GS4_4600 working elements to map.</param>
        /// <param name="workingData">Collection of ObjectModel working data items referenced by the elements.</param>
        /// <param name="workingStates">Collection of ObjectModel consolidated working states referenced by the elements.</param>
        /// <returns>List of ObjectModel working elements.</returns>
        List<ObjectModelWorkingElement> MapForNoRank(IEnumerable<GS4_4600WorkingElement> workingElements, List<WorkingData> workingData, List<ConsolidatedWorkingState> workingStates);
    }
}
