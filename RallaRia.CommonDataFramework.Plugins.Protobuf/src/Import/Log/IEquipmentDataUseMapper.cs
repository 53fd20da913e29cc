using System.Collections.Generic;
using RallaRia.CommonDataFramework.ObjectModel.Log;
using GS4_4600OpEquipmentDataUse = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.OpEquipmentDataUse;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping equipment data use from GS4_4600 to ObjectModel.</summary>
    public interface IEquipmentDataUseMapper
    {
        /// <summary>Maps GS4_4600 equipment data use items to ObjectModel equipment data use items.</summary>
        /// <param name="equipmentDataUses">List of GS4_4600 equipment data use items to map.</param>
        /// <param name="workingFunctions">The parent working function.</param>
        /// <returns>List of ObjectModel equipment data use items.</returns>
        List<OpEquipmentDataUse> Map(List<GS4_4600OpEquipmentDataUse> equipmentDataUses, WorkingFunction workingFunctions);
    }
}
