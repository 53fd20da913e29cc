using System.Collections.Generic;
using GS4_4600ProtoFrame = RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.CardModel.Models.Protobuf.session.ProtoFrame;
using ObjectModelMachine = RallaRia.CommonDataFramework.ObjectModel.Setup.Machine;

namespace RallaRia.CommonDataFramework.Plugins.Protobuf.ProtobufMappers.Import.Log
{
    /// <summary>Interface for mapping machines from frames.</summary>
    public interface IMachineMapper
    {
        /// <summary>Maps frames to an ObjectModel machine.</summary>
        /// <param name="frames">Collection of GS4_4600 frames.</param>
        /// <returns>ObjectModel machine.</returns>
        ObjectModelMachine Map(List<GS4_4600ProtoFrame> frames, System.Guid sessionGuid);
    }
}
